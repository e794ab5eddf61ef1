/*
 * Drives a target device's file system over a belsaBex channel by sending text commands and
 * decoding their replies. Every fs_ method and property builds an xsFsCommand and passes it
 * through the SetCommand overloads. Those overloads find the channel by walking up the object tree
 * and end in one static method, which sets the channel timeout, retries busy replies, fires the
 * after-command event and turns failures into belsaBexException. Session state is a cached user
 * name, a lazily read block size and the cached current directory. LogIn, fs_user and
 * UpdatePathCache refresh that directory cache, and ChangeDir uses it to turn an absolute path
 * into relative cd steps. Volumes are the entries of the root directory listing, added as children
 * by DetectVolumes.
 */
namespace Vendor.DriveServiceTool.belsabex
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    using Abstracts;

    using Interfaces;

    public class xsFS_System : AFS_System
    {
        /// <summary>
        /// Each member is a single bit, so several can be combined with bitwise OR into one value.
        /// </summary>
        public enum AccessStatus : uint
        {
            none = 0x00,
            readable = 0x01,
            writeable = 0x02,
            deleteable = 0x04,
            hidden = 0x08,
            executeable = 0x10,
            directory = 0x20,
            text = 0x40
        }
        /// <summary>
        /// Positions of the values in a status reply; fs_status reads only Count, as the minimum
        /// number of values it accepts (4).
        /// </summary>
        private enum StatusEntrys
        {
            len = 0,
            date = 1,
            creator = 2,
            attrib = 3,
            Count
        }

        /// <summary>
        /// The check busyRetryCounter++ &gt;= 3 means a busy command is sent at most 4 times in
        /// all.
        /// </summary>
        private const int commandRetryCount = 3;
        private const int commandRetryWaitTimeSec = 1;
        /// <summary>
        /// Default timeout for every command that does not pass its own, and the base of the
        /// extended timeout.
        /// </summary>
        static private TimeSpan FTP_TimeoutSec_Basic = new TimeSpan(0, 0, 20); //well try we do not need the complete 5 minute wait time why, 20 sec would be better
        /// <summary>
        /// Three times the basic seconds, 3 * 20 = 60 seconds, used by open, append, close, read,
        /// write and delete commands.
        /// </summary>
        static private TimeSpan FTP_TimeoutSec_Extended = new TimeSpan(0, 0, 3 * FTP_TimeoutSec_Basic.Seconds);

        /// <summary>
        /// Name given to the last LogIn; LogOut() sends quit only when it is not empty and then
        /// clears it.
        /// </summary>
        private string userId = "";
        /// <summary>
        /// Cached result of fs_maxdatalen; -1 means not yet read, and the Online setter puts it
        /// back to -1 when the system goes online.
        /// </summary>
        private int maxServiceBlockSize = -1;

        /// <summary>
        /// Cached components of the target's current directory, without separators, e.g. \A\B is {
        /// "A", "B" }; ChangeDir computes its relative cd steps from it, so it must match the
        /// target or those steps land in the wrong folder.
        /// </summary>
        private string[] oldPath = new string[0];

        public xsFS_System()
            : base("High speed file system")
        {
        }

        public xsFS_System(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Sends user; if that throws while IsLogged still reports a session, quits that session
        /// and sends user once more, letting a second failure propagate; otherwise the first
        /// exception propagates. On success the directory cache is reloaded from pwd.
        /// </summary>
        public override void LogIn(string userId, string password)
        {
            this.userId = userId;
            try
            {
                // Only whether a password was given is logged, never the password itself.
                string pw = "without";
                if (password != "")
                {
                    pw = "with";
                }
                Abstracts.BService.Instance.MessageCollection.AddLog(string.Format("Login of user \"{0}\" {1} password", userId, pw), this);

                this.fs_user(userId, password);
            }
            catch(Exception)
            {
                // Recovery path: the session the target still holds is closed before the second
                // try.
                if (this.IsLogged)
                {
                    this.LogOut(userId);
                    Abstracts.BService.Instance.MessageCollection.AddWarning("Logged out automatically from previous breaked session", this);
                    this.fs_user(userId, password);
                }
                else
                {
                    throw;
                }
            }
            // fs_user emptied the cache, so it is rebuilt here from the target's pwd reply.
            this.UpdatePathCache();
        }

        public override void LogOut()
        {
            // No quit is sent when no user is cached, but the cached name is cleared in both
            // cases.
            if (userId.Length != 0)
            {
                LogOut(userId);
            }
            userId = "";
        }

        public override void LogOut(string userName)
        {
            Abstracts.BService.Instance.MessageCollection.AddLog(string.Format("Log out of user \"{0}\"", userId), this);
            this.fs_quit(userName);
        }

        /// <summary>
        /// Check whether file system is running on target system (if yes this oject is existing)
        /// </summary>
        public static bool IsPresent(IParaSet set)
        {
            // Sends version with a 2 second timeout on the channel found above set; the system
            // counts as present only when the first reply value is exactly 6 bytes long. Any
            // exception is logged as information and gives false.
            try
            {
                xsFsAnswer xsFsVersionAnswer = SetCommand(new xsFsCommand("version"), true, set.SearchBackward(typeof(ICom)) as belsaBexChannel, new TimeSpan(0, 0, 2));
                return (xsFsVersionAnswer.ReturnValues[0].DataLength == 6);
            }
            catch (Exception e)
            {
                string exMessage = e.Message;
                Abstracts.BService.Instance.MessageCollection.AddInformation("xsFS_System not present", set);
            }
            return false;
        }

        /// <summary>
        /// Check whether file system is running on target system (if yes this object is existing)
        /// </summary>
        public static bool IsPresent(belsaBexDevice device)
        {
            try
            {
                // Uses the device's first child as the parameter set; a failure of that lookup
                // also gives false.
                return IsPresent(device[0]);
            }
            catch
            {
                return false;
            }
        }

        public void fs_user(string username)
        {
            this.fs_user(username, "");
        }

        public void fs_user(string username, string password)
        {
            // The cache is dropped before the login so old components are not reused; LogIn
            // rebuilds it afterwards.
            this.ClearPathCache();
            // With an empty password the user command carries only the name.
            if (password.Length == 0)
            {
                this.SetCommand("user", username);
            }
            else
            {
                this.SetCommand("user", username, password);
            }
        }

        public void fs_quit(string username)
        {
            this.SetCommand("quit", username);
        }

        public int fs_serviceStatus()
        {
            // First reply value as an int; IsLogged treats 2 and above as logged in.
            return Convert.ToInt32(this.SetCommand("ServiceStatus").ReturnValues[0].Data);
        }

        public string fs_serviceStatusText()
        {
            return this.SetCommand("ServiceStatusText").ReturnValues[0].ToString();
        }

        /// <summary>
        /// Returns the smaller of the target's reported maximum and the local service buffer less a
        /// margin, e.g. target 512 and a gross buffer of 600 gives 600 - 200 = 400.
        /// </summary>
        public uint fs_maxdatalen()
        {
            // Hilscher Linkserver support up to 512 data bytes per telegram
            uint maxDataLenFromTarget = Convert.ToUInt32(this.SetCommand("maxDataLen").ReturnValues[0].Data);

            // but internally is a handshake with the embedded mainboard required. Therefore we restrict this value
            int maximumServiceBufferSize = 0;
            if (this.com is ACom)
            {
                maximumServiceBufferSize = (this.com as ACom).ServiceBufferGrossSize - 200 /* saftey margin*/;
            }
                // for legacy communications adapters, we are not sure whether we can reach what the target system tells us
            else
            {
                maximumServiceBufferSize = (int)this.com.ServiceBufferSize - 150 /* saftey margin*/;
            }

            // The int/uint comparison widens both to long, so a negative local limit also wins
            // here and Convert.ToUInt32 then throws OverflowException.
            if (maximumServiceBufferSize < maxDataLenFromTarget)
                maxDataLenFromTarget = Convert.ToUInt32(maximumServiceBufferSize);

            return maxDataLenFromTarget;
        }

        /// <summary>
        /// Asks the target once per online session and then serves the cached value.
        /// </summary>
        public int MaxServiceBlockSize
        {
            get
            {
                if (this.maxServiceBlockSize < 0)
                {
                    this.maxServiceBlockSize = Convert.ToInt32(this.fs_maxdatalen());
                }
                return this.maxServiceBlockSize;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override bool Online
        {
            get
            {
                return base.Online;
            }

            set
            {
                if (this.Online == value)
                    return;

                // Only an offline-to-online transition drops the cached block size, so the next
                // MaxServiceBlockSize read asks the target again; setting the current value
                // changes nothing.
                if (false == this.Online && true == value)
                {
                    this.maxServiceBlockSize = -1;
                }

                base.Online = value;
            }
        }

        /// <summary>
        /// Opens a specified file on target system.
        /// </summary>
        /// <param name="mode">Open mode "r", "w" or "a"</param>
        /// <param name="file">File name</param>
        /// <param name="timeStamp">TimeStamp for use if new file is created</param>
        public void fs_open(string mode, string file, DateTime timeStamp)
        {
            Abstracts.BService.Instance.MessageCollection.AddLog(string.Format("Opening file \"{0}\" in mode \"{1}\"", file, mode), WorkingDir, RootPath);
            // The timestamp travels as a month.day.year hour:minute:second string, and the 60
            // second extended timeout applies.
            this.SetCommand("open", mode, file, this.FsConvertDateTimeToDeviceString(timeStamp), FTP_TimeoutSec_Extended);
        }
        
        /// <summary>
        /// File append operation.
        /// </summary>
        /// <param name="file">File name</param>
        /// <param name="timeStamp">TimeStamp</param>
        public void fs_append(string file, DateTime timeStamp)
        {
            this.SetCommand("append", file, this.FsConvertDateTimeToDeviceString(timeStamp), FTP_TimeoutSec_Extended);
        }

        /// <summary>
        /// Close currently opened file.
        /// </summary>
        public void fs_close()
        {
            Abstracts.BService.Instance.MessageCollection.AddLog("Closing file", WorkingDir, RootPath);
            this.SetCommand("close", FTP_TimeoutSec_Extended);
        }

        public int fs_Read(out byte[] array, int position, int length)
        {
            // Sends position and length; the reply holds the new position, the byte count and the
            // data, and the count must equal the data length or this throws.
            xsFsAnswer answer = SetCommand(new xsFsCommand("Read", new xsFsArgument(position), new xsFsArgument(length)), FTP_TimeoutSec_Extended);
            position = Convert.ToInt32(answer.ReturnValues[0].Data);
            int retLength = Convert.ToInt32(answer.ReturnValues[1].Data);
            array = answer.ReturnValues[2].Data as byte[];
            if (array.Length != retLength)
                throw new Exception(string.Format("Mismatch of real data length ({0} and lenght entry ({1}) in \"read\"-command reply", array.Length, retLength));

            // The returned position comes from the reply; the position parameter is only input.
            return position;
        }

        public int fs_ReadString(out string str, int position)
        {
            // Sends only a position; the second reply value must be of String type, otherwise this
            // throws before str is set.
            xsFsAnswer answer = SetCommand(new xsFsCommand("ReadString", new xsFsArgument(position)), FTP_TimeoutSec_Extended);
            position = Convert.ToInt32(answer.ReturnValues[0].Data);
            if (answer.ReturnValues[1].DataType == xsFsArgument.DataFormat.String)
                str = answer.ReturnValues[1].Data as string;
            else
                throw new Exception("Unmatching delivered data type in argument 1, string expected");
            return position;
        }

        public void fs_WriteString(ref int position, string str)
        {
            // Shares the Write command with fs_Write but sends a string argument; position becomes
            // the first reply value, and, unlike fs_Write, every error status throws through
            // SetCommand.
            position = Convert.ToInt32(SetCommand(new xsFsCommand("Write", new xsFsArgument(position), new xsFsArgument(str)), FTP_TimeoutSec_Extended).ReturnValues[0].Data);
        }

        /// <returns>position feedback</returns>
        public bool fs_Write(ref int position, byte[] data)
        {
            // throwIfError is false, so the status is checked here: FileAlreadyUpToDate returns
            // false with position unchanged, any other error throws, and Busy is not retried
            // because the retry loop runs only with throwIfError.
            xsFsAnswer answer = SetCommand(new xsFsCommand("Write", new xsFsArgument(position), new xsFsArgument(data)), false, FTP_TimeoutSec_Extended);
            if (answer.Status == xsFsAnswer.ErrorStatus.FileAlreadyUpToDate)
                return false;
            else if (answer.Status != xsFsAnswer.ErrorStatus.NoError)
                throw new Exception(string.Format("Error while write access to target file system ({0}): {1}!", answer.Status.ToString(), answer.ErrorText));
            // On success position moves to the value the target reports and true is returned.
            position = Convert.ToInt32(answer.ReturnValues[0].Data);
            return true;
        }

        /// <summary>
        /// Changes the host's working directory.
        /// Before execution of that method the volume must be set online or else the device will not answer.
        /// </summary>
        /// <param name="dir">Full path of new working directory</param>
        public void fs_cd(string dir)
        {
            // ChangeDir calls this with one component, ".." or "\"; SetCommand logs failed cd
            // commands as warnings rather than errors.
            this.SetCommand("cd", dir);
        }

        public void fs_setTime()
        {
            // Uses this computer's local time.
            fs_setTime(System.DateTime.Now);
        }

        public void fs_setTime(System.DateTime date)
        {
            // Same month.day.year hour:minute:second layout as FsConvertDateTimeToDeviceString,
            // with no zero padding.
            this.SetCommand("setTime", string.Format("{0}.{1}.{2} {3}:{4}:{5}", new object[] { date.Month, date.Day, date.Year, date.Hour, date.Minute, date.Second }));
        }

        /// <summary>
        /// Both delete commands use the 60 second extended timeout.
        /// </summary>
        public void fs_delfile(string file)
        {
            this.SetCommand("delFile", file, FTP_TimeoutSec_Extended);
        }

        public void fs_delDir(string directory)
        {
            this.SetCommand("delDir", directory, FTP_TimeoutSec_Extended);
        }


        public string[] fs_dir()
        {
            List<string> result = new List<string>();
            // The listing may span several replies: dir returns the first part and DirMore each
            // further part, and the loop stops at the first reply with no values. All names are
            // joined in order, and values that are not strings become null entries.
            for (xsFsAnswer answer = this.SetCommand("dir"); answer.ReturnValues.Length > 0; answer = this.SetCommand("DirMore"))
            {
                for (int i = 0; i < answer.ReturnValues.Length; i++)
                {
                    result.Add(answer.ReturnValues[i].Data as string);
                }
            }
            return result.ToArray();
        }

        public void fs_mkdir(string directory, DateTime timeStamp)
        {
            this.SetCommand("mkDir", directory, FsConvertDateTimeToDeviceString(timeStamp));
        }

        public string fs_pwd()
        {
            xsFsAnswer answer = this.SetCommand("pwd");
            // An empty reply gives an empty string, which UpdatePathCache turns into an empty
            // cache, the root.
            if (0 != answer.ReturnValues.Length)
            {
                return answer.ReturnValues[0].ToString();
            }
            return "";
        }

        public void fs_rename(string from, string to)
        {
            this.SetCommand("rename", from, to);
        }

        public xsFsBasicEntryStatus fs_status(string entry)
        {
            try
            {
                int FS_CRT_LEN_ENTRY = 0;
                int FS_CRT_TIME_ENTRY = 1;
                int FS_CRT_USER_ENTRY = 2;
                int FS_CRT_ATTRIB_ENTRY = 3;

                // Needs at least four values, read by position as length, time, creator and
                // attributes.
                xsFsAnswer answer = this.SetCommand("status", entry);
                if (answer.ReturnValues.Length < (int)StatusEntrys.Count)
                    throw new Exception(string.Format("To few status information of node \"{0}\", {1} expected by only {2} delevired!", entry, (int)StatusEntrys.Count, answer.ReturnValues.Length));

                uint length = Convert.ToUInt32(answer.ReturnValues[FS_CRT_LEN_ENTRY].Data);
                string date = answer.ReturnValues[FS_CRT_TIME_ENTRY].ToString();
                string creator = "";
                if (FS_CRT_USER_ENTRY >= 0)
                    creator = answer.ReturnValues[FS_CRT_USER_ENTRY].ToString();
                // The attribute value arrives as a hexadecimal string, e.g. "21" gives 0x21 = 33.
                uint attributes = Convert.ToUInt32(answer.ReturnValues[FS_CRT_ATTRIB_ENTRY].Data as string, 16);

                return new xsFsBasicEntryStatus(this.FsConvertDeviceStringToDateTime(date), creator, attributes, length);
            }
            catch(Exception exception)
            {
                // A warning naming the entry is logged, then throw rethrows the caught exception
                // unchanged.
                exception = new Exception(string.Format("Error while determining status of entry \"{0}\"", entry), exception);
                Abstracts.BService.Instance.MessageCollection.AddWarning(exception.Message, "fs_status", this);
                throw;
            }
        }

        public void fs_execute(string file)
        {
            this.SetCommand("Execute", file);
        }

        public UInt64 fs_freeSpace()
        {
            // Read by xsFS_Volume for its free space and capacity.
            return Convert.ToUInt64(this.SetCommand("FreeSpace").ReturnValues[0].Data);
        }

        public UInt64 fs_usedSpace()
        {
            return Convert.ToUInt64(this.SetCommand("UsedSpace").ReturnValues[0].Data);
        }

        public void ClearPathCache()
        {
            // With an empty cache ChangeDir finds a difference at the first component, so it
            // starts with cd to the root instead of climbing with "..".
            this.oldPath = new string[0];
        }

        public string WorkingDir
        {
            get
            {
                // Rebuilt from the cache without asking the target: { "A", "B" } gives \A\B, and
                // an empty cache gives an empty string rather than a backslash.
                string result = "";
                try
                {
                    for (int i = 0; i < this.oldPath.Length; i++)
                    {
                        result += "\\";
                        result += this.oldPath[i];
                    }
                    return result;
                }
                catch (Exception e)
                {
                    Abstracts.BService.Instance.MessageCollection.AddWarning("Error while determination of working directory", e.Message, this);
                }

                return "";
            }
        }

        public void UpdatePathCache()
        {
            string path = this.fs_pwd();
            // Empty entries from leading, doubled or trailing backslashes are dropped, so \A\B\
            // and \A\B both give { "A", "B" }.
            this.oldPath = path.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Moves the target to an absolute path with few cd commands: climbs with ".." to the
        /// deepest component shared with the cache, then descends one component per cd. E.g. cache
        /// { A, B, C } to \A\D differs at index 1, sends ".." twice and then D; to \A it only sends
        /// ".." twice. A failed step goes to the root, reloads the cache from pwd and tries again;
        /// retryCounter 3 with --retryCounter &gt;= 0 allows four attempts.
        /// </summary>
        public void ChangeDir(string fullPath)
        {
            bool retry;
            int retryCounter = 3;
            System.Exception savedException=null;

            do
            {
                retry = false;
                string[] newPath = fullPath.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);

                int i = 0;
                bool isDifferenzPos = false;
                // The root path skips the comparison; the last block empties the cache and sends
                // one cd to the root.
                if (fullPath != "\\")
                {
                    try
                    {
                        for (i = 0; i < newPath.Length; i++)
                        {
                            // The target path is longer than the cache: descending starts at its
                            // first extra component.
                            if (i >= this.oldPath.Length)
                            {
                                isDifferenzPos = true;
                                break;
                            }

                            if (newPath[i] != this.oldPath[i])
                            {
                                isDifferenzPos = true;
                                break;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        this.fs_cd("\\");
                        this.UpdatePathCache();
                        retry = true;
                        savedException = e;
                        continue;
                    }

                    try
                    {
                        if (!isDifferenzPos)
                        {
                            // newPath is a prefix of the cache, so only climbing is needed; for
                            // equal paths the count is zero and nothing is sent.
                            for (int c = this.oldPath.Length - newPath.Length; c > 0; c--)
                            {
                                this.fs_cd("..");
                            }

                            this.oldPath = newPath;
                            return;
                        }
                        else
                        {
                            // Nothing in common: one cd to the root replaces climbing the whole
                            // cached depth.
                            if (i == 0)
                            {
                                this.fs_cd("\\");
                            }
                            else
                            {
                                for (int c = this.oldPath.Length - i; c > 0; c--)
                                {
                                    this.fs_cd("..");
                                }
                            }

                            while (i < newPath.Length)
                            {
                                this.fs_cd(newPath[i]);
                                i++;
                            }

                            // The cache is set only after every cd succeeded; on failure the catch
                            // reloads it from pwd instead.
                            this.oldPath = newPath;
                        }
                    }
                    catch (Exception e)
                    {
                        this.fs_cd("\\");
                        this.UpdatePathCache();
                        retry = true;
                        savedException = e;
                        continue;
                    }
                    return;
                }
                else
                {
                    i = 0;
                    // A failure below reloads the cache from pwd, replacing this early assignment.
                    this.oldPath = newPath;
                }
                try
                {
                    if (i == 0)
                    {
                        this.fs_cd("\\");
                    }
                    else
                    {
                        for (int cc = this.oldPath.Length - i; cc > 0; cc--)
                        {
                            this.fs_cd("..");
                        }
                    }
                    while (i < newPath.Length)
                    {
                        this.fs_cd(newPath[i]);
                        i++;
                    }
                    this.oldPath = newPath;
                }
                catch (Exception e)
                {
                    this.fs_cd("\\");
                    this.UpdatePathCache();
                    retry = true;
                    savedException = e;
                    continue;

                }
                return;

                // we had 3 exceptions, raise exception
            } while (retry && --retryCounter >= 0);

            // Reached only after the last attempt failed; the message carries the path and the
            // last cause.
            if(null != savedException)
                throw new Exception(string.Format("Directory step to \"{0}\" failed. Cause: {1}", fullPath, savedException.Message));
        }
        #region AFS_System implementation

        public override void DetectVolumes()
        {
            // Rebuilds the children from scratch: each name in the root listing, with no
            // filtering, becomes a new volume that copies the system's Online state.
            this.Clear();

            this.ChangeDir(@"\");
            string[] ret = fs_dir();
            foreach (string name in ret)
            {
                xsFS_Volume volume = new xsFS_Volume(name);
                this.Add(volume);
                volume.Online = this.Online;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override IFS_Volume[] Volumes
        {
            get
            {
                // Built on each read from the children, keeping only those that implement
                // IFS_Volume.
                List<IFS_Volume> result = new List<IFS_Volume>();

                foreach (IDmObject obj in this.Childs)
                {
                    if (obj is IFS_Volume)
                    {
                        result.Add(obj as IFS_Volume);
                    }
                }
                return result.ToArray();
            }
        }

        public override void SynchronizeDateTime()
        {
            fs_setTime(DateTime.Now);
        }

        public virtual void SetWorkingFolder()
        {
            this.ChangeDir("\\");
        }

        public override DateTime SystemTime
        {
            get
            {
                // A reply that does not split into six parts gives DateTime.MinValue.
                return FsConvertDeviceStringToDateTime(this.SetCommand("getTime").ReturnValues[0].ToString());
            }
        }

        public override string Status
        {
            get
            {
                xsFsAnswer answer = this.SetCommand("ServiceStatusText");

                // Only a reply with exactly one value yields text, anything else gives an empty
                // string; command failures still throw.
                if (1 == answer.ReturnValues.Length)
                {
                    return answer.ReturnValues[0].ToString();
                }
                return "";
            }
        }

        public override bool IsLogged
        {
            get
            {
                // Any exception, or a reply other than a single Int32, counts as not logged in, so
                // this getter does not throw.
                try
                {
                    xsFsAnswer answer = SetCommand("ServiceStatus");
                    if (answer.ReturnValues.Length == 1 && answer.ReturnValues[0].DataType == xsFsArgument.DataFormat.Int32)
                    {
                        return Convert.ToInt32(answer.ReturnValues[0].Data) >= 2;
                    }
                }
                catch { }
                return false;

            }
        }

        public string FsConvertDateTimeToDeviceString(DateTime date)
        {
            // Fields are not zero-padded, e.g. hour 9, minute 5, second 0 gives 9:5:0.
            return string.Format("{0}.{1}.{2} {3}:{4}:{5}", new object[] { date.Month, date.Day, date.Year, date.Hour, date.Minute, date.Second });
        }

        public DateTime FsConvertDeviceStringToDateTime(string timeString)
        {
            // Splitting on space, dot and colon yields month, day, year, hour, minute, second; the
            // result is built year-first from positions 2, 0, 1 as local time. Any other part
            // count gives DateTime.MinValue, while a non-numeric part makes int.Parse throw.
            string[] ret = timeString.Split(new char[] { ' ', '.', ':' });
            if (ret.Length != 6)
            {
                return DateTime.MinValue;
            }
            else
            {
                return new DateTime(int.Parse(ret[2], CultureInfo.InvariantCulture),
                    int.Parse(ret[0], CultureInfo.InvariantCulture),
                    int.Parse(ret[1], CultureInfo.InvariantCulture),
                    int.Parse(ret[3], CultureInfo.InvariantCulture),
                    int.Parse(ret[4], CultureInfo.InvariantCulture),
                    int.Parse(ret[5], CultureInfo.InvariantCulture),
                    DateTimeKind.Local);
            }
        }

        private void Init()
        {
            this.ClearPathCache();
        }

        #endregion


        #region SetCommand overloadings

        /// <summary>
        /// Every convenience overload throws on an error status; those without a timeout end at the
        /// basic 20 second timeout.
        /// </summary>
        public xsFsAnswer SetCommand(string cmd)
        {
            return this.SetCommand(new xsFsCommand(cmd), true);
        }

        public xsFsAnswer SetCommand(string cmd, TimeSpan timeOut)
        {
            return this.SetCommand(new xsFsCommand(cmd), true, timeOut);
        }

        public xsFsAnswer SetCommand(string cmd, string arg)
        {
            return this.SetCommand(new xsFsCommand(cmd, arg), true);
        }

        public xsFsAnswer SetCommand(string cmd, string arg, TimeSpan timeOut)
        {
            return this.SetCommand(new xsFsCommand(cmd, arg), true, timeOut);
        }

        public xsFsAnswer SetCommand(string cmd, string arg, string arg1)
        {
            return this.SetCommand(new xsFsCommand(cmd, arg, arg1), true);
        }

        public xsFsAnswer SetCommand(string cmd, string arg, string arg1, TimeSpan timeOut)
        {
            return this.SetCommand(new xsFsCommand(cmd, arg, arg1), true, timeOut);
        }

        public xsFsAnswer SetCommand(string cmd, string arg, string arg1, string arg2)
        {
            // Three arguments are passed to xsFsCommand as a string array.
            return this.SetCommand(new xsFsCommand(cmd, new string[] { arg, arg1, arg2 }), true);
        }

        public xsFsAnswer SetCommand(string cmd, string arg, string arg1, string arg2, TimeSpan timeOut)
        {
            return this.SetCommand(new xsFsCommand(cmd, new string[] { arg, arg1, arg2 }), true, timeOut);
        }

        public xsFsAnswer SetCommand(xsFsCommand cmd)
        {
            return this.SetCommand(cmd, true);
        }

        public xsFsAnswer SetCommand(xsFsCommand cmd, TimeSpan timeOut)
        {
            return this.SetCommand(cmd, true, timeOut);
        }

        public xsFsAnswer SetCommand(xsFsCommand cmd, bool throwIfError)
        {
            // in order to allow being called by system childs (which are in principle not connceted to a com instance) it is required to search it
            return SetCommand(cmd, throwIfError, this.SearchBackward(typeof(ICom)) as belsaBexChannel);
        }

        public xsFsAnswer SetCommand(xsFsCommand cmd, bool throwIfError, TimeSpan timeOut)
        {
            //wrapper for the static method
            return SetCommand(cmd, throwIfError, this.SearchBackward(typeof(ICom)) as belsaBexChannel, timeOut);
        }
        #endregion

        public static xsFsAnswer SetCommand(xsFsCommand cmd, bool throwIfError, belsaBexChannel com)
        {
            // Applies the basic timeout, 20 seconds.
            return SetCommand(cmd, throwIfError, com, FTP_TimeoutSec_Basic);
        }

        /// <summary>
        /// Sends one command and returns the reply. With throwIfError, a busy reply is retried up
        /// to 3 times, 1 second apart, and any remaining error status throws. Every failure is
        /// logged and rethrown as belsaBexException with the command text.
        /// </summary>
        public static xsFsAnswer SetCommand(xsFsCommand cmd, bool throwIfError, belsaBexChannel com, TimeSpan timeOut)
        {
            int busyRetryCounter = 0;
            // This text is built only for the event and the log messages; the command's own stream
            // is what gets sent.
            string cmdString = cmd.Command;
            foreach (xsFsArgument arg in cmd.Arguments)
            {
                cmdString += (" " + arg.ToString());
            }

            try
            {
                xsFsAnswer answer = null;
                do
                {
                    try
                    {
                        // The channel timeout is set per command and restored in finally, so later
                        // parameter accesses get the general timeout again even when
                        // ProcessService throws.
                        SetCommandTimeOut(com, timeOut);
                        answer = new xsFsAnswer(com.ProcessService(AServiceCom.ServiceId.FileSystemService, cmd.Stream, timeOut, OnlineAccessPriority.Low));
                        // Reply text is built only when a listener is registered: the values on
                        // success, the error text otherwise.
                        if (AFS_System.IsEvent_AfterFileSystemCommandDone)
                        {
                            string answerString = "";
                            if (answer.Status == xsFsAnswer.ErrorStatus.NoError)
                            {
                                foreach (xsFsArgument arg in answer.ReturnValues)
                                {
                                    answerString += (" " + arg.ToString());
                                }
                            }
                            else
                            {
                                answerString += (answer.ErrorText);
                            }
                            AFS_System.Fire_AfterFileSystemCommandDone(cmdString, answerString);
                        }

                    }
                    finally
                    {
                        ResetCommandTimeOut(com);
                    }
                    if (throwIfError && answer.Status == xsFsAnswer.ErrorStatus.Busy)
                    {
                        // Post-increment: counts 0, 1 and 2 retry after 1000 ms; at 3 the loop
                        // ends with the busy reply, which the status check below then throws.
                        if (busyRetryCounter++ >= commandRetryCount)
                        {
                            break;
                        }
                        Abstracts.BService.Instance.MessageCollection.AddWarning(string.Format("File system busy, {0}. command retry", busyRetryCounter), cmdString, com);
                        Abstracts.BService.Instance.Sleep(1000);
                        continue;
                    }
                    else { break; }
                } while (true);

                // Without throwIfError the reply is returned with any status for the caller to
                // inspect.
                if (throwIfError)
                {
                    if (answer.Status != xsFsAnswer.ErrorStatus.NoError)
                        throw new Exception(string.Format("Target system notifies file system error ({0}): {1}!", answer.Status.ToString(), answer.ErrorText));
                }
                return answer;
            }
            catch (Exception e)
            {
                string lastCmd = "???";

                try
                {
                    // The logged command text is cut to 128 characters followed by " ...".
                    if (cmdString.Length > 128)
                    {
                        lastCmd = cmdString.Substring(0, 128);
                        lastCmd += " ...";
                    }
                    else
                    {
                        lastCmd = cmdString;
                    }

                    if (cmd.Command.Equals("cd"))           // exceptions when "cd" command fails are normal => do not produce much warnings
                        Abstracts.BService.Instance.MessageCollection.AddWarning(e.Message, string.Format("Last file system command: \"{0}\"", lastCmd), com);
                    else
                        Abstracts.BService.Instance.MessageCollection.AddError(e.Message, string.Format("Last file system command: \"{0}\"", lastCmd), com);
                }
                catch { }

                // Logging errors were swallowed above, so the original failure is what propagates,
                // classified by baseChannel.UpgradeExceptionClassToCommError and carrying the
                // command text.
                throw new belsaBexException(baseChannel.UpgradeExceptionClassToCommError(e), Errors.LastCommandFailed, e.Message + string.Format("{0}last command: \"{1}\"", Environment.NewLine, lastCmd), e);
            }
        }

        private static void SetCommandTimeOut(ACom com, TimeSpan to)
        {
            // The channel timeout is in milliseconds: 20 seconds becomes 20000.
            com.ParaAccess_TimeOut = Convert.ToInt32(to.TotalMilliseconds);
        }

        private static void ResetCommandTimeOut(ACom com)
        {
            com.ParaAccess_TimeOut = AComManager.General_ParaAccess_TimeOut;
        }


        /// <summary>
        /// Code carried by the belsaBexException that SetCommand throws when a command fails.
        /// </summary>
        public enum Errors
        {
            LastCommandFailed
        }
    }
}
