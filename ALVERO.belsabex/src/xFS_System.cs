/*
 * Runs a file system on a device through a fixed set of device parameters. A command is sent by
 * writing its arguments into five argument slots, clearing the unused slots and then writing the
 * command name. The code then polls an error-code parameter until the device finishes, and turns
 * any nonzero code into an exception that carries the device's error text. Results come back in
 * the same argument slots. The device's working directory is cached as path segments, so ChangeDir
 * can move there with the fewest "cd" steps. InitParameter binds all parameters once, when Online
 * first turns true, and every command depends on that binding.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.Exceptions;

namespace Vendor.DriveServiceTool.belsabex
{
	public class xFS_System : AFS_System
	{
		/// <summary>
		/// Bit flags that can be combined with OR, for example readable | writeable = 0x0003.
		/// </summary>
		public enum AccessStatus:uint
		{
			none       = 0x0000,
			readable   = 0x0001,
			writeable  = 0x0002,
			deleteable = 0x0004,
			hidden     = 0x0008,
			executeable= 0x0010,
			directory  = 0x0020,
			text	   = 0x0040
		}
		
		/// <summary>
		/// Busy is the only negative value, and GetCommandErrorText keeps polling while the code is
		/// below zero; 0 means success and any positive value is an error.
		/// </summary>
		public enum ErrorStatus
		{
			Busy                     = -1,
			NoError                  =  0,
			GeneralError             =  1,
			CloseExpected            =  2,
			CommandNotSupported      =  3,
			InvalidCommand           =  4,
			UserAlreadyLoggedIn      =  5,
			UserExpected             =  6,
			ServiceOff               =  7,
			InvalidArguments         =  8,
			UserDenied               =  9,
			StateCommandMismatch     = 10,  
			EntryNameSizeExceeded    = 11,
			AccessDeniedNeedPassword = 12,
			InsufficationSpace       = 13,
			InvalidFileName          = 14,
			NoFileOpened             = 15,
			NoSuchFileExisting       = 16, 
			NoSuchDirExisting        = 17, 
			NoSuchFileOrDirExisting  = 18, 
			FileHasWriteProtection   = 19, 
			EndOfFileOrDirectory     = 20,
			MountingFailed           = 21,
			UnMountingFailed         = 22,
			FileOpenFailed           = 23,
			FileCreateFailed         = 24,
			FileAppendFailed         = 25,
			FileCloseFailed          = 26,
			DirectoryDeleteFailed    = 27,
			DirFailed                = 28,
			MkDirFailed              = 29,
			RenameFailed             = 30,
			FileReadAccessFailed     = 31,
			FileWriteAccessFailed    = 32,
			FileDeleteFailed         = 33,
			FileSeekFailed           = 34,
			StringTooLong            = 35,
			FileIsNoTextFile         = 36,
			FileIsNoBinaryFile       = 37,
			FileAlreadyUpToDate      = 38,
			
			UnkownStateGETH0         = 39,
			UnkownStateLTH0          = 40
		}

		new public static TimeSpan FTP_Timeout_Basic      = new TimeSpan(0,0,20);
		/// <summary>
		/// Uses the Seconds component of the basic timeout, so it is 3 × 20 = 60 s; this equals
		/// three times the whole duration only while the basic timeout stays under one minute.
		/// </summary>
		new public static TimeSpan FTP_Timeout_Extended   = new TimeSpan(0,0,3*FTP_Timeout_Basic.Seconds);
		
		public enum Errors:int
		{
			LastCommandFailed = 0,
		}

		/// <summary>
		/// Bound in InitParameter and used only by the timeout setters, so those need Online to
		/// have turned true first.
		/// </summary>
		private ACom                com;
		/// <summary>
		/// Set at the end of InitParameter, so a binding that throws part way leaves it false and
		/// the binding is tried again on the next switch to online.
		/// </summary>
		private bool                IsParaInterface = false;
				
		[XmlIgnore]	public ISubPara		FTPP_Command;
		[XmlIgnore]	public ISubPara		FTPP_Position;
		[XmlIgnore]	public ISubPara		FTPP_Length;
		[XmlIgnore]	public ISubPara		FTPP_Access;
		[XmlIgnore]	public IPara		FTPP_Data;
		[XmlIgnore]	public ISubPara		FTPP_StringData;
		[XmlIgnore]	public ISubPara		FTPP_Status;
		[XmlIgnore]	public ISubPara		FTPP_ErrorCode;
		[XmlIgnore]	public ISubPara		FTPP_ErrorString;
		/// <summary>
		/// Five slots bound to FTPP_Arg1..FTPP_Arg5, shared by every command for its inputs and
		/// afterwards read back for its results.
		/// </summary>
		[XmlIgnore]	public ISubPara[]	FTPP_Arguments;
		[XmlIgnore]	public ISubPara		FTPP_TimeStr;
		
		/// <summary>
		/// Static, so all instances share it and an error message shows whichever instance built a
		/// command last.
		/// </summary>
		private static string lastCommand;
		private string userId = "";
		/// <summary>
		/// Cached device working directory as segments; an empty array means the root; ChangeDir
		/// trusts it to match the device.
		/// </summary>
		private string[] oldPath = new string[0];
		
		public xFS_System() : base()
		{
		}
		
		/// <summary>
		/// If the first login fails while the status already reports a session (IsLogged), that
		/// session is closed and login is tried once more; a second failure propagates. The path
		/// cache is then read from the device.
		/// </summary>
		public override void LogIn(string userId, string password)
		{
			this.userId = userId;
			
			try
			{
				fs_user(userId, password);
			}
			catch
			{
				if(this.IsLogged)
				{
					LogOut(userId);
					Service.MessageCollection.AddWarning("Logged out automatically from previous breaked session", this);
					fs_user(userId, password);
				}
				else
					throw;
			}
			UpdatePathCache();
		}

		public override void LogOut()
		{
			// Quits only when a login name was recorded, then forgets it, so calling this twice
			// sends "quit" once.
			if(userId.Length > 0) LogOut(userId);
			userId = "";
		}

		public override void LogOut(string userName)
		{
			// Failures are only reported as warnings, so logging out never throws.
			try{ fs_quit(userName); }catch(System.Exception exc){Service.MessageCollection.AddWarning(exc);}
		}
		
		public static bool IsPresent(IParaSet set)
		{
			// A parameter set counts as supporting this interface when it has an "FTPP_Command"
			// parameter; any exception counts as not present.
			try{ return set.Parameter("FTPP_Command") != null; }
			catch{ return false; }
		}

		public static bool IsPresent(belsaBexDevice device)
		{
			try{ return IsPresent(device[0]); }
			catch{ return false; }
		}
		
		[XmlIgnore]
		public override bool Online
		{
			get{ return base.Online; }
			// Only a change to true binds the parameters; setting the current value again returns
			// early and does nothing.
			set{ if (Online==value) return; base.Online = value; if (Online) InitParameter(); }
		}
				
/*******************************************************************************
 * File System Commands
 ******************************************************************************/
		
		public void fs_user(string username, string password)
		{
			// The cached path is dropped because the device's directory after login is not known
			// here; LogIn refreshes it from "pwd".
			this.ClearPathCache();
			// With an empty password only the user name is sent, and Command clears the second
			// slot.
			if (password.Length == 0)
			{
				Command("user", new string[]{username});
				return;
			}
			Command("user", new string[]{username, password});
		}

		public void fs_quit(string username)
		{
			Command("quit", new string[]{username});
		}
		
		public void fs_open( string mode, string file, DateTime timeStamp)
		{
			if(mode.Length==0 || file.Length==0) throw new Exception("Empty arguments for command 'open' detected");

			
			Command("open", new string[]{mode, file, FsConvertDateTimeToDeviceString(timeStamp)});
			
			// Reached only when Command did not throw, so the position is reset just after a
			// successful open.
			FTPP_Position.DirectAsDouble = 0;
		}
		
		public void fs_append (string file, DateTime timeStamp)
		{
			if(file.Length==0) throw new Exception("Empty arguments for command 'append' detected");
			
			Command("append", new string[]{file, FsConvertDateTimeToDeviceString(timeStamp)});
		}
		
		public void fs_close()
		{
			Command("close", new string[]{});
		}
		
		public void fs_cd(string dir)
		{
			if(dir.Length==0) throw new Exception("Empty arguments for command 'cd' detected");
			
			Command("cd", new string[]{dir});
		}
		
		public void fs_delfile (string file)
		{
			if(file.Length==0) throw new Exception("Empty arguments for command 'delfile' detected");
			
			Command("delfile", new string[]{file});
		}
		
		public void fs_delDir(string directory)
		{
			if(directory.Length==0) throw new Exception("Empty arguments for command 'delDir' detected");
			
			Command("delDir", new string[]{directory});
		}
		
		public string[] fs_dir()
		{
			List<string> LRI_Dir = new List<string>();
			
			Command("dir", new string[]{});
	
			// Entries arrive in pages of five slots. An empty slot before the last slot ends the
			// listing. Reaching the last slot, empty or not, asks for the next page with
			// "dirMore". Example with seven entries a..g: page one gives a..e and requests more;
			// page two gives f, g, then an empty third slot ends the loop.
			for(int idx=0; idx<FTPP_Arguments.Length; idx++)
			{
				if(FTPP_Arguments[idx].DirectAsString == "")
				{
					if(idx < FTPP_Arguments.Length-1) break;	// end of listing reached
				}
				else
					LRI_Dir.Add(FTPP_Arguments[idx].AsString);

				if(idx == FTPP_Arguments.Length - 1)
				{
					Command("dirMore", new string[] { });
					// Set to -1 so the loop increment restarts reading at slot 0 of the new page.
					idx = -1;
				}
				
			}
			return LRI_Dir.ToArray();
		}
		
		public void fs_mkdir(string directory, DateTime timeStamp)
		{
			if(directory.Length==0) throw new Exception("Empty arguments for command 'mkdir' detected");

			Command("mkDir", new string[]{directory, FsConvertDateTimeToDeviceString(timeStamp)});
		}
		
		public string fs_pwd()
		{
			Command("pwd", new string[]{});
			// The device puts the current path in the first argument slot.
			return FTPP_Arguments[0].DirectAsString;
		}
		
		public void fs_rename(string from, string to)
		{
			if(from.Length==0 || to.Length==0) throw new Exception("Empty arguments for command 'rename' detected");
			
			Command("rename", new string[]{from, to});
		}
		
		public xFsBasicEntryStatus fs_status(string entry)
		{
			if (entry.Length == 0)
				throw new Exception("Empty arguments for command 'status' detected");
            
			uint	fileSize = 0;
			// Five attempts to read the size; the counter counts down to 0 and the attempt made at
			// 0 rethrows.
			int		retries = 5;

			try
			{
				Command("status", new string[] { entry });
				// Short pause before the result slots are read.
				Service.Sleep(20);

				while (retries-- > 0)
				{
					try
					{
						// Checked before parsing, so an offline slot gives a default status
						// instead of a parse error.
						if (!FTPP_Arguments[0].Online)			// command may have failed due to offline
							return new xFsBasicEntryStatus();	//  state --> return maximum data age
						fileSize = UInt32.Parse(FTPP_Arguments[0].DirectAsString, CultureInfo.InvariantCulture);
						break;
					}
					catch (Exception exc)
					{
						if (retries <= 0)
							throw;
						Service.MessageCollection.AddWarning(exc.Message, string.Format("fs_status: Cannot determine length of node \"{0}\"", entry), this);
						Service.Sleep(20);
					}
				}

				// Each later field is read on its own; a failure is logged and keeps its default
				// (now, empty creator, attributes 0), so the status is still returned.
				string timeStamp = "", creator = "";
				DateTime creationDate = DateTime.Now;
				uint attributes = 0;

				try
				{
					timeStamp = FTPP_Arguments[1].DirectAsString;
					creationDate = FsConvertDeviceStringToDateTime(timeStamp);
				}
				catch (Exception exc)
				{
					Service.MessageCollection.AddError(exc.Message, string.Format("fs_status: Cannot determine date of node \"{0}\"", entry), this);
				}
				try
				{
					creator = FTPP_Arguments[2].DirectAsString;
				}
				catch (Exception exc)
				{
					Service.MessageCollection.AddError(exc.Message, string.Format("fs_status: Cannot determine creator of node \"{0}\"", entry), this);
				}
				try
				{
					// Attributes arrive as hexadecimal text, for example "2A" parses to 42.
					attributes = UInt32.Parse(FTPP_Arguments[3].DirectAsString, NumberStyles.HexNumber);
				}
				catch (Exception exc)
				{
					Service.MessageCollection.AddError(exc.Message, string.Format("fs_status: Cannot determine attributes of node \"{0}\"", entry), this);
				}
				
				return new xFsBasicEntryStatus(creationDate, creator, attributes, fileSize);
			}
			catch (Exception exc)
			{
				// Any failure not handled above, including the fifth size-parse failure, is logged
				// and then passed to the caller.
				Service.MessageCollection.AddWarning(exc.Message, "fs_status, general error", this);
				throw;
			}
		}
		
		public void fs_execute(string file)
		{
			if(file.Length==0) throw new Exception("Empty arguments for command 'execute' detected");
			
			Command("Execute", new string[]{file});
		}
		
		public UInt64 fs_freeSpace()
		{
			Command("FreeSpace", new string[]{});
			// Parsed with the current culture, unlike the size in fs_status, which uses the
			// invariant culture.
			return UInt64.Parse(FTPP_Arguments[0].DirectAsString);
		}
		
		public UInt64 fs_usedSpace()
		{
			Command("UsedSpace", new string[]{});
			return UInt64.Parse(FTPP_Arguments[0].DirectAsString);
		}
		
/*******************************************************************************
 * LRI file system tools
 ******************************************************************************/
		
		public void ClearPathCache()
		{
			// An empty cache means the root; the next ChangeDir works from that assumption.
			oldPath = new string[0];
		}
		
		public void UpdatePathCache()
		{
			string mySPath = fs_pwd();

			// For example "\A\B" splits into ["A", "B"]; the empty entries from leading or doubled
			// separators are dropped.
			oldPath = mySPath.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);
		}
		
		public void ChangeDir(string fullPath)
		{
			bool retry;
			// The loop condition allows three retries after the first try, so at most four
			// attempts.
			int maxRetries = 3, retryingIn = maxRetries;
			
			System.Exception firstException = null;

			do
			{
				retry = false;
				
				string curPath = "";
				
				for (int i=0; i < oldPath.Length; i++) {curPath += "\\";curPath+=oldPath[i];}
				// Empty segments are dropped, so "\" and "" both give an empty array.
				string[] newPath = fullPath.Split(new string[]{"\\"}, StringSplitOptions.RemoveEmptyEntries);
				
				// look, how many directories have to be hopped to get to the required directory:
				int     firstChange = 0;
				bool    cd          = false;
				
				// For the root, the prefix search is skipped and the code always takes the full
				// path from the root, which is a single "cd \".
				if (fullPath != "\\")
				{
				    try
				    {
				        // search for first mismatch in current and target path
				        for (firstChange = 0; firstChange < newPath.Length; firstChange++)
				        {
				            // The target is deeper than the cached path, so everything from this
				            // level onward must be entered.
				            if (firstChange >= oldPath.Length) // end of current path reached
				            {
				                cd = true;  // cd at least level firstChange .. end
				                break;      // evaluate new directories
				            }
				            if (newPath[firstChange] != oldPath[firstChange])
				            {
				                cd = true; // cd from level firstChange .. end
				                break;      // evaluate new directories
				            }
				        }
				    }
				    catch (System.Exception exc)
				    {
				        // Every recovery path moves the device to the root and reloads the cache
				        // from "pwd" before the next attempt, so the next prefix comparison starts
				        // from a known state.
				        firstException = exc;
				        fs_cd("\\");	// try to switch to top directory
				        UpdatePathCache();
				        retry = true;
				        continue;
				    }
				    
				    // cd to new entry point, if old is kept in new path
				    try
				    {
				        if (cd == false)
				        {
				            // No mismatch means the target is the cached path or a prefix of it,
				            // so the code only goes up. Example: cached [A,B,C], target [A] gives
				            // two ".." steps; an equal path sends no command at all.
				            for (int i = oldPath.Length - newPath.Length; i > 0; i--)
				                fs_cd("..");
				                
				            oldPath = newPath;
				            return;
				        }
				    }
				    catch (System.Exception exc)
				    {
				        Service.MessageCollection.AddWarning(exc);
				        firstException = exc;
				        
				        fs_cd("\\");	// try to switch to top directory
				        UpdatePathCache();
				        retry = true;
				        continue;
				    }
				}
				else
				{
				    firstChange = 0;
				    oldPath     = newPath;
				}
				
				
				try
				{
				    // A mismatch at the first segment shares nothing with the cached path, so the
				    // descent starts from the root.
				    if (firstChange == 0)
				    {
    					// full way down
    					fs_cd("\\");	// first switch to top directory
    
    					for( ;firstChange<newPath.Length; firstChange++)
    						fs_cd(newPath[firstChange]);
    
    					oldPath = newPath;
				    }
				    else
				    {
				        // first return, if older location is within target path
				        for (int i = oldPath.Length - firstChange; i > 0; i--)
				            fs_cd("..");
				            
				        // and then add new subdirectories
				        for ( ; firstChange < newPath.Length; firstChange++)
				            fs_cd(newPath[firstChange]);
				            
				        // The cache is updated only after every step has succeeded.
				        oldPath = newPath;
				    }
				}
				catch (System.Exception exc)
				{
					firstException = exc;
				    
				    // A step failed part way, so the device is sent to the root and the cache is
				    // reloaded before the next attempt.
				    fs_cd("\\");	// switch back to base directory
				    UpdatePathCache();
				    retry = true;
				    continue;
				}			
				
				return;
			}
			while (retry && --retryingIn >= 0);
			
			// Holds the exception from the most recent failed attempt, and only that message goes
			// into the thrown error.
			if (firstException != null)
				throw new Exception(string.Format("Directory step to \"{0}\" failed. Cause: {1}", fullPath, firstException.Message));
		}
		
		/// <summary>
		/// Same path logic as ChangeDir, with no retry and no special case for "\". A root target
		/// becomes an empty segment list and is reached by ".." steps. A failure logs a warning,
		/// reloads the cache from "pwd" and rethrows.
		/// </summary>
		public void OldChangeDir(string fullPath)
		{
			
			string curPath = "";
			
			for (int i=0; i < oldPath.Length; i++) {curPath += "\\";curPath+=oldPath[i];}
			string[] newPath = fullPath.Split(new string[]{"\\"}, StringSplitOptions.RemoveEmptyEntries);
			
			// look, how many directories have to be hopped to get to the required directory:
			int firstChange = 0;
			bool cd = false;
			for(; firstChange<newPath.Length; firstChange++)
			{
				if(firstChange >= oldPath.Length) {cd = true;break;}
				if(newPath[firstChange] != oldPath[firstChange]) {cd = true; break;}
			}
			
			// cd to new entry point, if old is kept in new path
			if(cd == false)
			{
				// The target is a prefix of the cached path, so the code only goes up the
				// difference in depth.
				for( int i = oldPath.Length - newPath.Length; i > 0; i--)
					fs_cd("..");
					
				oldPath = newPath;
				return;
			}
			
			try
			{
				if(firstChange == 0)
				{
					// full way down
					fs_cd("\\");	// first switch to top directory

					for( ;firstChange<newPath.Length; firstChange++)
						fs_cd(newPath[firstChange]);

					oldPath = newPath;
				}
				else
				{
					// first return, if older location is within target path
					for(int i=oldPath.Length-firstChange; i>0; i--)
						fs_cd("..");
					// and then add new subdirectories
					for( ;firstChange<newPath.Length; firstChange++)
						fs_cd(newPath[firstChange]);
					oldPath = newPath;
				}
			}
			catch
			{
				// The cache is reloaded from the device because a failed step leaves the device's
				// directory unknown.
				Service.MessageCollection.AddWarning(string.Format("Directory step to \"{0}\" failed", fullPath), this);
				UpdatePathCache();
				throw;
			}
			
			return;
		}
		
		public override void DetectVolumes()
		{
			// Drops the current children and rebuilds them. Each entry in the root listing becomes
			// a volume that takes this system's Online state.
			base.Clear();
			
			this.ChangeDir("\\");		// switch to root directory
			string[] entries = fs_dir();

			foreach(string sEntry in entries)
			{
				xFS_Volume LRI_volume = new xFS_Volume(sEntry);
				this.Add(LRI_volume);
				LRI_volume.Online = Online;
			}
		}
		
		[XmlIgnore]
		public override IFS_Volume[] Volumes
		{
			get
			{
				List<IFS_Volume> Volumes = new List<IFS_Volume>();
				foreach(IDmObject obj in Childs)
					if(obj is IFS_Volume) Volumes.Add(obj as IFS_Volume);
				return Volumes.ToArray();
			}
		}
		
		public override void SynchronizeDateTime()
		{
			// The host-time parameter is optional; without it, synchronising does nothing.
			if(FTPP_TimeStr == null) return;
			FTPP_TimeStr.DirectAsString = FsConvertDateTimeToDeviceString(DateTime.Now);
		}
		
		/// <summary>
		/// current time on target
		/// </summary>
		public override DateTime SystemTime
		{
			get
			{
				// MinValue signals that no device time parameter is bound.
				if(FTPP_TimeStr == null) return DateTime.MinValue;
				return FsConvertDeviceStringToDateTime(FTPP_TimeStr.DirectAsString);
			}
		}
		
		public override string Status
		{
			get{
				return FTPP_Status.ValueIntroduction(FTPP_Status.DirectAsDouble);
			}
		}
		
		public override bool IsLogged
		{
			get{
				// A status value of 2 or more is treated as a session being open; LogIn uses this
				// to decide whether to log out and retry.
				return FTPP_Status.DirectAsDouble >= 2;
			}
		}
		
		/// <summary>
		/// against FsConvertDeviceStringToDateTime
		/// </summary>
		public string FsConvertDateTimeToDeviceString(DateTime date)
		{
			// Produces month.day.year hour:minute:second with no zero padding, for example 5
			// seconds is written as "5"; FsConvertDeviceStringToDateTime reads the same order
			// back.
			return string.Format("{0}.{1}.{2} {3}:{4}:{5}",
			                     date.Month,
			                     date.Day,
			                     date.Year,
			                     date.Hour,
			                     date.Minute,
			                     date.Second);
		}
		
		/// <summary>
		/// against FsConvertDateTimeToDeviceString
		/// </summary>
		public DateTime FsConvertDeviceStringToDateTime(string timeString)
		{
			// Splitting on space, dot and colon must give exactly six parts, otherwise MinValue is
			// returned. Parts that are not numbers, or an impossible date, make the parse or the
			// DateTime constructor throw.
			string[] times = timeString.Split(new char[]{' ','.',':'});
			if(times.Length != 6) return DateTime.MinValue;
			return new DateTime( int.Parse(times[2], CultureInfo.InvariantCulture),
				                 int.Parse(times[0], CultureInfo.InvariantCulture),
				                 int.Parse(times[1], CultureInfo.InvariantCulture),
				                 int.Parse(times[3], CultureInfo.InvariantCulture),
				                 int.Parse(times[4], CultureInfo.InvariantCulture),
				                 int.Parse(times[5], CultureInfo.InvariantCulture),
			                     DateTimeKind.Local);
		}
		
		private IParaSet ParaSet
		{
			get
			{
				IParaDevice set = base.SearchBackward(typeof(IParaDevice)) as IParaDevice;
				// The second parameter set is used only when it exists and has "FTPP_Command";
				// otherwise the first set is used.
				if (set.ParaSets.Length > 1 && IsPresent(set[1]))
					return set[1];
				else
					return set[0];
			}
		}
		private void InitParameter()
		{
			// Binding runs once per instance, even if Online later turns false and back to true.
			if(IsParaInterface) return;	// do once only
			
			com    = SearchBackward(typeof(ICom)) as ACom;

			FTPP_Arguments    = new ISubPara[5];
			FTPP_Arguments[0] = ParaSet.Parameter("FTPP_Arg1")[0];
			FTPP_Arguments[1] = ParaSet.Parameter("FTPP_Arg2")[0];
			FTPP_Arguments[2] = ParaSet.Parameter("FTPP_Arg3")[0];
			FTPP_Arguments[3] = ParaSet.Parameter("FTPP_Arg4")[0];
			FTPP_Arguments[4] = ParaSet.Parameter("FTPP_Arg5")[0];
			
			FTPP_Command      = ParaSet.Parameter("FTPP_Command")[0];
			FTPP_Position     = ParaSet.Parameter("FTPP_Position")[0];
			FTPP_Length       = ParaSet.Parameter("FTPP_Length")[0];
			FTPP_Access       = ParaSet.Parameter("FTPP_Access")[0];
			FTPP_Data         = ParaSet.Parameter("FTPP_Data");
			FTPP_StringData   = ParaSet.Parameter("FTPP_StringData")[0];
			FTPP_Status       = ParaSet.Parameter("FTPP_Status")[0];
			FTPP_ErrorCode    = ParaSet.Parameter("FTPP_ErrorCode")[0];
			FTPP_ErrorString  = ParaSet.Parameter("FTPP_ErrorString")[0];
			
			try
			{
				// Optional: when it is missing the field stays null, which SynchronizeDateTime and
				// SystemTime check for.
				FTPP_TimeStr    = ParaSet.Parameter("FTPP_HostTimeString")[0];
			}catch{FTPP_TimeStr=null;}
			
			IsParaInterface   = true;
			
			// After a new binding the device directory is unknown, so the cache starts as the
			// root.
			ClearPathCache();
		}
		
		public void SetCommandTimeOut(TimeSpan timeout)
		{
			// Converts to milliseconds, for example 20 s gives 20000.
			com.ParaAccess_TimeOut = Convert.ToInt32(timeout.TotalSeconds * 1000.0);
		}
		public void SetCommandTimeOut()
		{
			SetCommandTimeOut(FTP_Timeout_Basic);
		}		
		public void ResetCommandTimeOut()
		{
			com.ParaAccess_TimeOut = AComManager.General_ParaAccess_TimeOut;
		}
			
		private void Command(string Command, string[] Arguments)
		{
			lastCommand = Command;
			// The text is kept only for error messages, for example "open r file.txt" followed by
			// the time string.
			foreach(string arg in Arguments) lastCommand = lastCommand + " " + arg;
			ICom com = SearchBackward(typeof(ICom)) as ICom;
			// Change detection is turned off while the slots and the command are written, and the
			// finally block turns it back on even when a step throws.
			com.ParameterChangesDetectionEnabled = false;
			try
			{
				// set arguments, if any
				for(int idx = 0; idx<Arguments.Length; idx++)
				{
					// Arguments go into the slots in order, so each command's argument position
					// matters; more than five arguments fail here and are rethrown.
					try{ FTPP_Arguments[idx].DirectAsString = Arguments[idx]; }
					catch (System.Exception exc)
					{
						Service.MessageCollection.AddWarning(exc.Message, 
						                                     string.Format("Argument set failed! Arg[{0}] = \"{1}\"", idx, Arguments[idx]),
						                                     this);
						throw;
					}
				}
				
				
				int retries;
				// clear unused arguments
				retries = 5;
				// Leftover values from earlier commands are cleared. The retry budget is shared
				// across all slots, four retries in total, each after 10 ms and on the same slot.
				for(int idx = Arguments.Length; idx<FTPP_Arguments.Length; idx++)
				{
					try
					{
						FTPP_Arguments[idx].DirectAsString=""; // clear not used args
					}
					catch(System.Exception exc)
					{
						if((retries = retries-1) > 0)
						{
							Service.Sleep(10);
							idx--;
							continue;
						}
						Service.MessageCollection.AddWarning(exc.Message, string.Format("Reset of argument {0} failed!", idx), this); 
						throw;
					}
					
				}
				
				// Short pause after the argument writes and before the command write.
				Service.Sleep(2);
				
				// set command:
				try
				{
					// Writing the command uses the basic 20 s access timeout, and the finally
					// block restores the general timeout.
					this.SetCommandTimeOut();
					FTPP_Command.DirectAsString = Command;
				}
				catch (System.Exception exc)
				{
					Service.MessageCollection.AddWarning(exc.Message, string.Format("Command set failed! Command = \"{0}\"", Command), this);
					throw;
				}
				finally
				{
					this.ResetCommandTimeOut();
				}
	
				// Waits for the command to finish and throws if the device reports an error, so
				// every fs_ method returns only after success.
				ShowErrorStateWindow();
			}
			finally
			{
				com.ParameterChangesDetectionEnabled = true;
			}
		}
		
		public void ShowErrorStateWindow()
		{
			ShowErrorStateWindow(true);
		}
		public void ShowErrorStateWindow(bool waitForCommand)
		{
			ShowErrorStateWindow(waitForCommand, true);
		}
		public int ShowErrorStateWindow(bool waitForCommandEnd, bool throwIfError)
		{
			string commandError;
			int    errorCode = 0;
			
			if((commandError = GetCommandErrorText(waitForCommandEnd, ref errorCode)) != null)
			{
				try
				{
					// Long argument lists are cut to 1024 characters plus " ..."; the shared text
					// itself is shortened.
					if (lastCommand.Length>1024)
						lastCommand = lastCommand.Substring(0,1024)+ " ...";
				}
				catch{}
				
				// When throwing is off, the error is only reported through the returned code.
				if (throwIfError)
					throw new belsaBexException(	ExceptionClassification.Error,
					                         	Errors.LastCommandFailed,
					                         	commandError + string.Format("{0}last command: \"{1}\"", Environment.NewLine, lastCommand));
			}

			return errorCode;
		}
		
		public string GetCommandErrorText(bool waitForCommandEnd, ref int errorCode)
		{
			// DoDefault and the 10 ms pause run before the first read of the error code.
			errorCode = 0;
			Service.DoDefault();
			Service.Sleep(10);

			DateTime timeOut = DateTime.Now + FTP_Timeout_Basic;

			if (waitForCommandEnd)
			{
				int loopCount = 0;
				// Polls every 10 ms while the code is negative (busy). The deadline is the basic
				// 20 s counted from entry, and passing it throws.
				while (FTPP_ErrorCode.DirectAsInt < 0) // Busy=-1 No Error=0, else > 0
				{
					// Going offline returns an error text while errorCode stays 0, so the caller
					// still treats it as a failure.
					if (this.Online == false)
						return "file system offline";

					if (DateTime.Now > timeOut)
						throw new Exception("Timeout for acknowledgement of processed FTPP-command elapsed");

					Service.DoDefault();
					Service.Sleep(10);
					loopCount++;
				}
			}

			// Without waiting, a busy code of -1 can be read here and is returned as an error.
			errorCode = Convert.ToInt32(FTPP_ErrorCode.DirectAsInt);

			if (errorCode != 0)
			{
				// The error string is refreshed before it is read, so the text matches the current
				// code.
				FTPP_ErrorString.Update();
				return FTPP_ErrorString.AsString;
			}

			return null;
		}		
	}
}
