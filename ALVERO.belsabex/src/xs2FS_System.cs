/*
 * Drives a remote device file system over a service channel: it logs users in and out, sends file,
 * directory, time and space commands, and turns device folders into volume objects. Every command
 * method builds an xs2FsCommand and passes it down the SetCommand overloads to the static
 * overload. That overload sets the channel timeout, sends the command, resends while the device
 * answers Busy, restores the timeout and turns any failure into a belsaBexException. The oldPath
 * array is shared path state. fs_user clears it, LogIn refills it from pwd, and ChangeDir compares
 * against it so it sends only the cd steps that differ. Dates travel as "month.day.year
 * hour:minute:second" strings and are converted both ways.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.belsabex
{
    /// <summary>
    /// File system node for one target. It keeps the logged-in user, a lazily fetched block size
    /// and the cached working directory. Its child objects are the volumes found at the device
    /// root.
    /// </summary>
    public class xs2FS_System : AFS_System
    {
        #region Const
        /// <summary>
        /// Number of resends the static SetCommand allows after the first Busy answer;
        /// commandRetryWaitTimeSec is the pause between them.
        /// </summary>
        const int commandRetryCount = 3;
        /// <summary>
        /// Multiplied by 1000 before BService.Instance.Sleep, so the value is in seconds.
        /// </summary>
        const int commandRetryWaitTimeSec = 1;

        /// <summary>
        /// Five-second timeout used by every SetCommand overload that takes no explicit timeout.
        /// </summary>
        static private TimeSpan FTP_TimeoutSec_Basic    = new TimeSpan(0, 0, 5);
        /// <summary>
        /// One-minute timeout passed explicitly for open, append, close, read, write and delete
        /// commands.
        /// </summary>
        static private TimeSpan FTP_TimeoutSec_Extended = new TimeSpan(0, 1, 0);
        #endregion

        #region Fields
        /// <summary>
        /// Set at the start of LogIn, before any command is sent, so LogOut() can still send quit
        /// after a failed login. An empty string means LogOut() sends nothing.
        /// </summary>
        private string userId = "";
        /// <summary>
        /// -1 means not yet fetched. MaxServiceBlockSize fills it on first read, and the Online
        /// setter puts it back to -1 when the node goes online.
        /// </summary>
        private int maxServiceBlockSize = -1;
        /// <summary>
        /// Cached working directory as folder names with no separators; an empty array stands for
        /// the root. WorkingDir joins it and ChangeDir compares new paths against it.
        /// </summary>
        private string[] oldPath = new string[0];
        #endregion

        #region definition
        /// <summary>
        /// The only value here, LastCommandFailed, is attached to every belsaBexException that the
        /// static SetCommand throws.
        /// </summary>
        public enum Errors
        {
            LastCommandFailed
        };


        /// <summary>
        /// Positions of the values in a "status" reply. Count (4) is the minimum number of values
        /// fs_status accepts.
        /// </summary>
        private enum StatusEntrys
        {
            len = 0,
            date = 1,
            creator = 2,
            attrib = 3,
            Count = 4
        }
        #endregion

        #region Enum
        /// <summary>
        /// Each value is a distinct power of two, so they combine with OR, e.g. readable |
        /// writeable | directory = 1 + 2 + 32 = 35.
        /// </summary>
        public enum AccessStatus : uint
        {
            none        =   0,
            readable    =   1,
            writeable   =   2,
            deleteable  =   4,
            hidden      =   8,
            executeable =  16,
            directory   =  32,
            text        =  64,
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor; it hands a fixed display name to the base class.
        /// </summary>
        public xs2FS_System() :
            base ("High speed file system")
        {
        }

        /// <summary>
        /// Lets a caller choose the display name.
        /// </summary>
        public xs2FS_System(string name) :
            base(name)
        {
        }
        #endregion

        #region Login / LogOut
        /// <summary>
        /// Login user on target, may throw exception on login errors
        /// </summary>
        /// <param name="userId"> User logged after LogIn </param>
        /// <param name="password"> User password, empty string if no login password is necessary or wanted </param>
        public override void LogIn(string userId, string password)
        {
            #region Variables
            // Stored even if the login below fails, so a later LogOut() still targets this user.
            this.userId = userId;
            #endregion

            // First login attempt. If it throws, the catch below may clear a stale session and try
            // once more.
            try
            {
                string loginString = "without";
                // Only the words "with" or "without" are logged; the password itself never reaches
                // the log.
                if (password != "") loginString = "with";

                // Logs before sending, so the log shows the attempt even when fs_user throws.
                BService.Instance.MessageCollection.AddLog(string.Format("Login of user \"{0}\" {1} password", userId, loginString), this);
                // fs_user clears the path cache before sending "user", so a failed login also
                // leaves the cache empty.
                fs_user(userId, password);
            }
            catch (Exception userLogInException)
            {
                // Recovery path. IsLogged returns true only when ServiceStatus reports 2 or more;
                // any exception there counts as false. In that case the stale session is quit and
                // the login is repeated once. Otherwise the original exception is rethrown.
                try
                {
                    // Determine if previous user is still logged-in
                    if (this.IsLogged == true)
                    {
                        // just logout the other user and login again
                        LogOut(userId);
                        // Warning only; the process carries on with the second login attempt.
                        BService.Instance.MessageCollection.AddWarning("Logged out automatically from previous breaked session", this);

                        // Marks the first failure as handled, so the catch below reports a failure
                        // of the second fs_user call instead of the stale error.
                        userLogInException = null;
                        fs_user(userId, password);
                    }
                    else
                    {
                        // error is correctly reported
                        throw userLogInException;
                    }
                }
                catch (Exception anotherException)
                {
                    if (userLogInException != null) throw userLogInException;
                    throw anotherException;
                }
            }

            // update current channel cached path
            UpdatePathCache();
        }

        /// <summary>
        /// Disconnect user, better use version with userName (compatibility with belsaBex_old!)
        /// </summary>
        public override void LogOut()
        {
            // Sends quit only if a user id was stored, then forgets it, so a second call sends
            // nothing. If LogOut(userId) throws, userId stays set.
            if (userId.Length > 0) LogOut(userId);
            userId = "";
        }

        /// <summary>
        /// Disconnect user, uses currently stored userName, monitors logOut errors
        /// </summary>
        public override void LogOut(string userName)
        {
            BService.Instance.MessageCollection.AddLog(string.Format("Log out of user \"{0}\"", userId), this);
            // Sends quit for the name passed in. It does not clear the stored userId or the path
            // cache.
            fs_quit(userName);
        }

        #endregion

        #region isPresent
        /// <summary>
        /// Returns true, if current device has a valid belsabex FS_Interface.
        /// </summary>
        public static bool IsPresent(IxViewDevice device)
        {
            // Any exception, including one from indexing the device, yields false instead of
            // propagating.
            try
            {
                // Uses the device's first entry as the parameter set to probe.
                return xs2FS_System.IsPresent(device[0]);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true, if target is present and responding
        /// </summary>
        /// <param name="set"></param>
        /// <returns></returns>
        public static bool IsPresent(IParaSet set)
        {
            try
            {
                // Probe: a "version" command with throwIfError true on the channel found by
                // searching up for ICom, with a 2-second timeout. Device errors and a missing
                // channel both end in the catch below.
                xs2FsCommand vs = new xs2FsCommand("version");
                xs2FsAnswer vr = SetCommand(vs, true, set.SearchBackward(typeof(ICom)) as x2Channel, new TimeSpan(0, 0, 2));
                // Exactly 6 bytes are expected, read as three unsigned 16-bit little-endian values
                // by BinaryReader. Only the first one is tested: bytes 02 00 05 00 01 00 give high
                // = 2, so the result is true. A leading value of 1 gives false.
                if (vr.ReturnValues[0].DataLength == 6)
                {
                    MemoryStream ms = new MemoryStream(vr.ReturnValues[0].Data as byte[], 0, Convert.ToInt16(vr.ReturnValues[0].DataLength));
                    BinaryReader br = new BinaryReader(ms);
                    // The second and third values are read to consume the buffer but play no part
                    // in the result.
                    ushort high = br.ReadUInt16(), low1 = br.ReadUInt16(), low2 = br.ReadUInt16();
                    if (high >= 2)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                // Logged as information rather than as an error, because a missing file system is
                // an expected result of the probe.
                BService.Instance.MessageCollection.AddInformation("xs2FS_System not present", set);
                return false;
            }
        }
        #endregion

        #region Commands

        #region Access
        /// <summary>
        /// Logs in user, clears cached file system path
        /// </summary>
        public void fs_user(string username)
        {
            fs_user(username, "");
        }

        public void fs_user(string username, string password)
        {
            // Any previous path state belongs to the old session, so it is dropped before the
            // login. LogIn refills it with UpdatePathCache afterwards.
            ClearPathCache();    // !!! Reset cached path

            // Determine if password has to be neglected
            if (password.Length == 0)
            {
                // An empty password sends "user" with a single argument, not with an empty second
                // argument.
                this.SetCommand("user", username);
            }
            else
            {
                // Sent as two separate string arguments to the "user" command.
                this.SetCommand("user", username, password);
            }
        }

        /// <summary>
        /// Logs out user
        /// </summary>
        public void fs_quit(string username)
        {
            // Quits the named user; the path cache is not changed.
            this.SetCommand("quit", username);
        }

        public int fs_serviceStatus()
        {
            // IsLogged reads the same command and treats a value of 2 or more as logged in.
            return Convert.ToInt32(this.SetCommand("ServiceStatus").ReturnValues[0].Data);
        }
        public string fs_serviceStatusText()
        {
            return this.SetCommand("ServiceStatusText").ReturnValues[0].ToString();
        }

        /// <summary>
        /// The length the device reports is capped by the channel buffer minus protocol headroom.
        /// For an ACom channel that is 200 bytes below the gross size; otherwise 150 bytes below
        /// ServiceBufferSize. Example: the device reports 4096 and the gross size is 2048, so the
        /// result is 1848.
        /// </summary>
        public uint fs_maxdatalen()
        {
            // Sends maxDataLen with the default 5-second timeout and converts the first reply
            // value to uint.
            uint len = Convert.ToUInt32(this.SetCommand("maxDataLen").ReturnValues[0].Data);

            // compare to service channel buffercapacity
            int max = 0;
            if (base.com is ACom)
            {
                max = (base.com as ACom).ServiceBufferGrossSize - 200;
            }
            else
            {
                max = base.com.ServiceBufferSize - 150;
            }
            // The smaller of the device value and the channel value wins; a larger channel
            // capacity leaves len unchanged.
            if (max < len)
            {
                len = Convert.ToUInt32(max);
            }
            return len;
        }

        /// <summary>
        /// Asks the device only once per online period; later reads return the cached value.
        /// </summary>
        public int MaxServiceBlockSize
        {
            get
            {
                // -1 (unfetched) triggers the query; a fetched 0 is also kept, since only negative
                // values refetch.
                if (maxServiceBlockSize < 0) maxServiceBlockSize = Convert.ToInt32(fs_maxdatalen());
                return maxServiceBlockSize;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the online state out of the XML form of this node.
        /// </summary>
        [XmlIgnore]
        public override bool Online
        {
            get { return base.Online; }
            // The cache is cleared only on a false-to-true change. Setting true while already
            // online keeps the cached block size, so the device is asked again only after it comes
            // back online.
            set
            {
                // Take FS_Size ONLY after changing to active
                if (this.Online == false) if (value) maxServiceBlockSize = -1;

                // The base class stores the value after the cache decision, because that decision
                // reads the old state.
                base.Online = value;
            }
        }
        #endregion

        #region overview commands

        /// <summary>
        /// The log entry carries the working directory and root path so the file can be located.
        /// The timestamp goes through FsConvertDateTimeToDeviceString.
        /// </summary>
        public void fs_open(string mode, string file, DateTime timeStamp)
        {
            BService.Instance.MessageCollection.AddLog(string.Format("Opening file \"{0}\" in mode \"{1}\"", file, mode),
                this.WorkingDir, this.RootPath);
            this.SetCommand("open", mode, file, FsConvertDateTimeToDeviceString(timeStamp), FTP_TimeoutSec_Extended);
        }

        /// <summary>
        /// Same argument layout as open minus the mode, with the one-minute timeout.
        /// </summary>
        public void fs_append(string file, DateTime timeStamp)
        {
            this.SetCommand("append", file, FsConvertDateTimeToDeviceString(timeStamp), FTP_TimeoutSec_Extended);
        }

        /// <summary>
        /// Closes whatever file the device has open; no file name is sent.
        /// </summary>
        public void fs_close()
        {
            BService.Instance.MessageCollection.AddLog("Closing file", this.WorkingDir, this.RootPath);
            this.SetCommand("close", FTP_TimeoutSec_Extended);
        }

        /// <summary>
        /// Sends the start position and the requested length. The reply carries the device's
        /// position, the data length and the bytes. The returned int is the position from the
        /// reply, not the one passed in. A length entry that disagrees with the byte count throws.
        /// </summary>
        public int fs_Read(out byte[] array, int position, int length)
        {
            xs2FsAnswer answer = this.SetCommand(new xs2FsCommand("Read", new xsFsArgument(position), new xsFsArgument(length)), FTP_TimeoutSec_Extended);
            // The position parameter is reused to hold the value from the reply.
            position = Convert.ToInt32(answer.ReturnValues[0].Data);
            int dataLen = Convert.ToInt32(answer.ReturnValues[1].Data);
            // The cast yields null when the third value is not a byte array.
            array = answer.ReturnValues[2].Data as byte[];

            // Validate instance
            if (array.Length != dataLen) throw new Exception(string.Format("Mismatch of real data length ({0} and lenght entry ({1}) in \"read\"-command reply", array.Length, dataLen));

            return position;
        }

        public int fs_ReadString(out string str, int position)
        {
            // Returns the position reported by the device. The second reply value must be typed
            // String or an exception is thrown.
            xs2FsAnswer answer = this.SetCommand(new xs2FsCommand("ReadString", new xsFsArgument(position)), FTP_TimeoutSec_Extended);
            position = Convert.ToInt32(answer.ReturnValues[0].Data);

            // Validate instance
            if (answer.ReturnValues[1].DataType == xsFsArgument.DataFormat.String) str = answer.ReturnValues[1].Data as string;
            else throw new Exception("Unmatching delivered data type in argument 1, string expected");

            return position;
        }

        /// <summary>
        /// Uses the same "Write" command as fs_Write but with a string argument. On return,
        /// position holds the value from the device.
        /// </summary>
        public void fs_WriteString(ref int position, string str)
        {
            // The standard path is used, so Busy is retried and any error status throws.
            xs2FsAnswer answer = this.SetCommand(new xs2FsCommand("Write", new xsFsArgument(position), new xsFsArgument(str)), FTP_TimeoutSec_Extended);
            position = Convert.ToInt32(answer.ReturnValues[0].Data);
        }

        /// <summary>
        /// Returns false when the device reports FileAlreadyUpToDate, leaving position unchanged.
        /// Returns true and advances position from the reply on success. Any other status throws.
        /// </summary>
        public bool fs_Write(ref int position, byte[] data)
        {
            // SetCommand doesn't throw an exception (2nd parameter = false), because we need to check for FileAlreadyUpToDate
            xs2FsAnswer ans = this.SetCommand(new xs2FsCommand("Write", new xsFsArgument(position), new xsFsArgument(data)), false, FTP_TimeoutSec_Extended);

            // Because throwIfError is false, the static SetCommand returns after the first answer.
            // A Busy reply is not retried and lands in the error branch below.
            if (ans.Status == xs2FsAnswer.ErrorStatus.FileAlreadyUpToDate)
            {
                return false;
            }
            else if (ans.Status != xs2FsAnswer.ErrorStatus.NoError)
            {
                // Includes both the status name and the device text, as the static SetCommand does
                // for its own errors.
                throw new Exception(string.Format("Error while write access to target file system ({0}): {1}!", ans.Status.ToString(), ans.ErrorText));
            }

            // Read only after a NoError status, since error replies carry no position.
            position = Convert.ToInt32(ans.ReturnValues[0].Data);

            return true;
        }

        /// <summary>
        /// Sends a single cd and does not touch oldPath; ChangeDir keeps the cache in step with the
        /// device.
        /// </summary>
        public void fs_cd(string dir)
        {
            this.SetCommand("cd", dir);
        }

        /// <summary>
        /// Uses the local clock of this machine.
        /// </summary>
        public void fs_setTime()
        {
            fs_setTime(DateTime.Now);
        }

        public void fs_setTime(DateTime date)
        {
            // Same unpadded month.day.year layout as FsConvertDateTimeToDeviceString, e.g. 9:05:00
            // becomes "9:5:0" in the time part.
            this.SetCommand("setTime", String.Format("{0}.{1}.{2} {3}:{4}:{5}", date.Month, date.Day, date.Year, date.Hour, date.Minute, date.Second));
        }

        public void fs_delfile(string file)
        {
            this.SetCommand("delFile", file, FTP_TimeoutSec_Extended);
        }

        public void fs_delDir(string directory)
        {
            this.SetCommand("delDir", directory, FTP_TimeoutSec_Extended);
        }

        /// <summary>
        /// "dir" returns the first batch of names. "DirMore" is sent repeatedly until a reply has
        /// no values, and names are appended in reply order. A value that is not a string becomes a
        /// null entry.
        /// </summary>
        public string[] fs_dir()
        {
            List<string> returnValue = new List<string>();

            // The first reply with zero values ends the loop, so an empty folder costs exactly one
            // "dir" command.
            for (xs2FsAnswer response = this.SetCommand("dir"); response.ReturnValues.Length > 0; response = this.SetCommand("DirMore"))
            {
                for (int i = 0; i < response.ReturnValues.Length; i++)
                {
                    returnValue.Add(response.ReturnValues[i].Data as string);
                }
            }

            return returnValue.ToArray();
        }

        public void fs_mkdir(string directory, DateTime timeStamp)
        {
            this.SetCommand("mkDir", directory, FsConvertDateTimeToDeviceString(timeStamp));
        }

        /// <summary>
        /// Returns the first reply value as text, or an empty string if the reply has none.
        /// UpdatePathCache splits this on backslashes.
        /// </summary>
        public string fs_pwd()
        {
            xs2FsAnswer response = this.SetCommand("pwd");
            // An empty reply yields "", which UpdatePathCache turns into an empty cache, i.e. the
            // root.
            if (response.ReturnValues.Length > 0)
            {
                return response.ReturnValues[0].ToString();
            }

            return "";
        }

        /// <summary>
        /// Both names are sent exactly as given; the path cache is not changed.
        /// </summary>
        public void fs_rename(string from, string to)
        {
            this.SetCommand("rename", from, to);
        }

        #region fs_status

        /// <summary>
        /// Builds an entry status from four reply values: length, date string, creator name and
        /// attribute as a hexadecimal string. Any failure is wrapped with the entry name, logged as
        /// a warning and rethrown.
        /// </summary>
        public xsFsBasicEntryStatus fs_status(string entry)
        {
            try
            {
                xs2FsAnswer rp = this.SetCommand("status", entry);
                int fileLen = 0, date = 1, creator = 2, attrib = 3;

                // More than four values are accepted; only the first four are read.
                if (rp.ReturnValues.Length < (int)StatusEntrys.Count)
                {
                    throw new Exception(string.Format("To few status information of node \"{0}\", {1} expected by only {2} delevired!",
                                                      entry, (int)StatusEntrys.Count, rp.ReturnValues.Length));
                }

                // (len date creator attrib)
                uint len = Convert.ToUInt32(rp.ReturnValues[fileLen].Data);
                // Converted below by FsConvertDeviceStringToDateTime, which returns
                // DateTime.MinValue unless the text has exactly six numeric fields.
                string tString = rp.ReturnValues[date].ToString();
                string creatorUserName = "";
                if (creator >= 0)
                    creatorUserName = rp.ReturnValues[creator].ToString();
                // Parsed in base 16, so "20" becomes 32 and "23" becomes 35.
                uint attribValue = Convert.ToUInt32(rp.ReturnValues[attrib].Data as string, 16);
                // The timestamp is converted last, after all the raw values have been read.
                DateTime t = FsConvertDeviceStringToDateTime(tString);

                return new xsFsBasicEntryStatus(t, creatorUserName, attribValue, len);
            }
            catch (Exception exc)
            {
                // The original exception becomes the inner exception, so the caller sees the entry
                // name and can still reach the device message.
                exc = new Exception(string.Format("Error while determining status of entry \"{0}\"", entry), exc);
                BService.Instance.MessageCollection.AddWarning(exc.Message, "fs_status", this);
                throw exc;
            }
        }
        #endregion

        /// <summary>
        /// Sends the file name with the default 5-second timeout.
        /// </summary>
        public void fs_execute(string file)
        {
            this.SetCommand("Execute", file);
        }

        /// <summary>
        /// The first reply value is converted to ulong; a reply without values throws an index
        /// exception.
        /// </summary>
        public ulong fs_freeSpace()
        {
            return Convert.ToUInt64(this.SetCommand("FreeSpace").ReturnValues[0].Data);
        }

        /// <summary>
        /// Same reply shape as fs_freeSpace.
        /// </summary>
        public ulong fs_usedSpace()
        {
            return Convert.ToUInt64(this.SetCommand("UsedSpace").ReturnValues[0].Data);
        }
        #endregion
        #endregion

        #region Path
        /// <summary>
        /// Clears the cached path states
        /// </summary>
        public void ClearPathCache()
        {
            // After this, WorkingDir returns "", so ChangeDir's shortcut test never matches "\"
            // and the next ChangeDir always sends commands.
            oldPath = new string[0];
        }

        /// <summary>
        /// Returns the current file system working directory
        /// </summary>
        public string WorkingDir
        {
            get
            {
                // Produces "\A\B" for the cache {"A","B"} and "" for the root; ChangeDir compares
                // against this text.
                string returnValue = "";

                // Failures are logged as warnings and give an empty path instead of propagating.
                try
                {
                    // Build a reversable string with all folders
                    for (int i = 0; i < oldPath.Length; i++)
                    {
                        returnValue += '\\';
                        returnValue += oldPath[i];
                    }

                    return returnValue;
                }
                catch (Exception exc)
                {
                    BService.Instance.MessageCollection.AddWarning("Error while determination of working directory", exc.Message, this);
                }

                return "";
            }
        }

        /// <summary>
        /// Current working directory is determined and path cache is filled
        /// </summary>
        public void UpdatePathCache()
        {
            // Replaces the cache with the device's own view of the current folder.
            string path = fs_pwd();

            // Empty pieces are dropped, so "\A\B\" gives {"A","B"} and "\" gives an empty cache.
            oldPath = path.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Full path description: [SingleFileSystemMiddle\][PhyFolder1][\PhyFolder3][\..][\\root][\file]
        /// </summary>
        /// <param name="fullPath"></param>
        public void ChangeDir(string fullPath)
        {
            // At most four passes: one try plus up to three retries, since the loop stops once
            // --retryCounter falls below zero. After each failure the device is sent to the root
            // and the cache is reread from pwd, so the next pass computes its cd steps from a
            // known state.
            bool retry;
            // The condition at the end of the loop counts this value down, so 3 allows three
            // retries.
            int retryCounter = 3;
            System.Exception lastExc = null;

            do
            {
                retry = false;

                // Make sure of an initial backslash
                string path = fullPath;
                // The backslash is added only for the shortcut test; the split below uses fullPath
                // directly.
                if (path.StartsWith("\\") == false) path = "\\" + path;

                // Ignore cd-command if we are already in this folder
                if (path.ToLower().Equals(this.WorkingDir.ToLower()) == true) return;

                // Leading, trailing and doubled backslashes vanish here, so "A\B" and "\A\B\" give
                // the same folder list.
                string[] newPath = fullPath.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);
                int i = 0;

                bool found = false;           // According to newPath
                // Only the exact text "\" takes the else branch. It empties the cache and sends
                // one cd to the root.
                if (fullPath != "\\")
                {
                    try
                    {
                        // Determine last different entry in both path states (where to start changeDir)
                        for (; i < newPath.Length; i++)
                        {
                            // Stops at the first index where the old path ends or the names
                            // differ; this comparison is case-sensitive, unlike the shortcut test.
                            // If neither happens, newPath is a prefix of oldPath.
                            if (i >= oldPath.Length)
                            {
                                found = true;
                                break;
                            }
                            if (newPath[i] != oldPath[i])
                            {
                                found = true;
                                break;
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // Only the first failure is kept for the final message. If the recovery cd
                        // itself throws, that exception leaves ChangeDir directly.
                        if (lastExc == null) lastExc = exc;
                        this.fs_cd("\\");
                        this.UpdatePathCache();
                        retry = true;
                        continue;
                    }

                    try
                    {
                        // Prefix case. With old {A,B,C} and new {A,B}, one cd ".." is sent and the
                        // cache becomes {A,B}; no cd by name is needed.
                        if (found == false)
                        {
                            // Path already valid ==> newPath contains current path as dir's, end it
                            for (int j = oldPath.Length - newPath.Length; j > 0; j--)
                            {
                                this.fs_cd("..");
                            }
                            oldPath = newPath;
                            return;
                        }
                    }
                    catch (Exception exc)
                    {
                        if (lastExc == null) lastExc = exc;
                        this.fs_cd("\\");
                        this.UpdatePathCache();
                        retry = true;
                        continue;
                    }
                }
                else
                {
                    // Force new cd
                    i = 0;
                    // An emptied cache makes i stay 0, so the block below always starts with a cd
                    // to the root.
                    oldPath = newPath;
                }

                try
                {
                    // Nothing in common with the cached path, so it starts from the root instead
                    // of stepping up folder by folder.
                    if (i == 0)
                    {
                        // Path unequal ==> Go to main folder
                        this.fs_cd("\\");
                    }
                    else
                    {
                        // Path unequal ==> Go to folder differing
                        for (int j = oldPath.Length - i; j > 0; j--)
                        {
                            // Steps up to the common part. With old {A,B,C} and new {A,X,Y}, i is
                            // 1, so two cd ".." commands reach \A; X and Y are then entered below.
                            this.fs_cd("..");    // Go back to common path part
                        }
                    }

                    // Enters the remaining folders one cd at a time. With old {A} and new {A,B}, i
                    // is 1, no ".." is sent, and only cd "B" follows.
                    for (; i < newPath.Length; i++)
                    {
                        this.fs_cd(newPath[i]);  // Go new path ways if old path is invalid for new
                    }

                    // The cache is updated only after every cd has succeeded, so it never records
                    // a folder the device did not reach.
                    oldPath = newPath;
                    return;
                }
                catch (Exception exc)
                {
                    // The same recovery as above: back to the root, reread the cache, then retry
                    // if passes remain.
                    if (lastExc == null) lastExc = exc;
                    this.fs_cd("\\");
                    this.UpdatePathCache();
                    retry = true;
                    continue;
                }
            } while (retry == true && --retryCounter >= 0);

            // Reached only when every pass failed; any successful pass returns inside the loop.
            // The message reports the first failure, not the last.
            if (lastExc != null)
            {
                throw new Exception(string.Format("Directory step to \"{0}\" failed. Cause: {1}", fullPath, lastExc.Message));
            }
        }
        #endregion

        #region FS_System Overrides
        /// <summary>
        /// Rebuilds the volume list, then updates each volume. A failure in one volume is shown and
        /// the loop moves on to the next.
        /// </summary>
        public override void FsUpdate()
        {
            // Must run first so that Volumes reflects the current root listing.
            this.DetectVolumes();

            foreach (IFS_Volume iVol in this.Volumes)
            {
                xs2FS_Volume vol = (xs2FS_Volume)iVol;
                // The cast above sits outside this try; only the volume's own update errors are
                // caught.
                try
                {
                    vol.FsUpdate();
                }
                catch (System.Exception exc)
                {
                    BService.Instance.ShowException(exc, this);
                }
            }
        }

        /// <summary>
        /// Every name listed at the device root becomes a volume, so the device must be at the root
        /// when fs_dir runs.
        /// </summary>
        public override void DetectVolumes()
        {
            // Removes all existing children, not only volumes, before relisting.
            this.Clear();
            // Goes through ChangeDir so the path cache stays correct.
            this.ChangeDir(@"\");
            // Add volumes to myself, onlineState is taken from me
            foreach (string name in this.fs_dir())
            {
                // Each volume is named after its root entry.
                xs2FS_Volume newVol = new xs2FS_Volume(name);
                this.Add(newVol);
                // Set after Add, so the new volume copies this node's current online state.
                newVol.Online = this.Online;
            }
        }

        /// <summary>
        /// Kept out of XML; the list is derived from the child collection.
        /// </summary>
        [XmlIgnore]
        public override IFS_Volume[] Volumes
        {
            get
            {
                // Builds a new array on each read, holding only children that implement
                // IFS_Volume, in child order.
                List<IFS_Volume> volsList = new List<IFS_Volume>();
                foreach (IDmObject obj in Childs)
                {
                    if (obj is IFS_Volume)
                        volsList.Add(obj as IFS_Volume);
                }
                return volsList.ToArray();
            }
        }

        /// <summary>
        /// Sends the local clock with the default 5-second timeout.
        /// </summary>
        public override void SynchronizeDateTime()
        {
            this.SetCommand("setTime", FsConvertDateTimeToDeviceString(DateTime.Now));
        }

        /// <summary>
        /// Virtual so a derived system can choose another working folder; here it goes to the root
        /// through ChangeDir, keeping the cache valid.
        /// </summary>
        public virtual void SetWorkingFolder()
        {
            this.ChangeDir(@"\");
        }

        /// <summary>
        /// Reads "getTime" and parses it. Text that does not split into six fields gives
        /// DateTime.MinValue, and non-numeric fields throw.
        /// </summary>
        public override DateTime SystemTime
        {
            get
            {
                return FsConvertDeviceStringToDateTime(this.SetCommand("getTime").ReturnValues[0].ToString());
            }
        }

        /// <summary>
        /// Returns the device text only when exactly one value comes back, otherwise "". Command
        /// failures propagate, unlike in IsLogged.
        /// </summary>
        public override string Status
        {
            get
            {
                xs2FsAnswer statusAnswer = this.SetCommand("ServiceStatusText");

                // Zero values or more than one value both give an empty string.
                if (statusAnswer.ReturnValues.Length == 1)
                {
                    return statusAnswer.ReturnValues[0].ToString();
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// True only for a single Int32 reply of 2 or more. Any other reply shape or any exception
        /// gives false. LogIn relies on this to decide whether a stale session must be quit.
        /// </summary>
        public override bool IsLogged
        {
            get
            {
                try
                {
                    // This command is also sent when the device may not be reachable; the catch
                    // below absorbs that.
                    xs2FsAnswer resp = this.SetCommand("ServiceStatus");
                    if (resp.ReturnValues.Length == 1 && resp.ReturnValues[0].DataType == xsFsArgument.DataFormat.Int32)
                    {
                        // Values 0 and 1 give false; 2 and above give true.
                        return Convert.ToInt32(resp.ReturnValues[0].Data) >= 2;
                    }
                }
                catch (System.Exception)
                { }
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Only clears the path cache; no other state is reset here.
        /// </summary>
        private void Init()
        {
            this.ClearPathCache();
        }

        /// <summary>
        /// Fields are not zero-padded and the order is month, day, year. For example 9:05:00 gives
        /// "9:5:0" as the time part.
        /// </summary>
        public string FsConvertDateTimeToDeviceString(DateTime date)
        {
            return String.Format("{0}.{1}.{2} {3}:{4}:{5}",
                                  date.Month, date.Day, date.Year, date.Hour, date.Minute, date.Second);
        }

        public DateTime FsConvertDeviceStringToDateTime(string timeString)
        {
            // Splitting on space, dot and colon turns "month.day.year h:m:s" into six parts.
            string[] t = timeString.Split(new char[] { ' ', '.', ':' });
            // Any other number of parts yields DateTime.MinValue instead of an exception.
            if (t.Length != 6) return DateTime.MinValue;
            // Reorders the month-first fields into year, month, day. int.Parse throws on
            // non-numeric parts, and the constructor throws on out-of-range values. The result is
            // marked as local time.
            return new DateTime(int.Parse(t[2]), int.Parse(t[0]), int.Parse(t[1]),
                                int.Parse(t[3]), int.Parse(t[4]), int.Parse(t[5]), DateTimeKind.Local);
        }

        #region static system commands
        /// <summary>
        /// Sends command to target by the use of default command channel.
        /// </summary>
        /// <param name="cmd"></param>
        public xs2FsAnswer SetCommand(string cmd)
        {
            // These string overloads differ only in argument count. Without a TimeSpan they end up
            // at the 5-second default; with one they pass throwIfError true and that timeout.
            return this.SetCommand(new xs2FsCommand(cmd));
        }
        /// <summary>
        /// Passes throwIfError true explicitly, so device errors throw.
        /// </summary>
        public xs2FsAnswer SetCommand(string cmd, TimeSpan timeOut)
        {
            return this.SetCommand(new xs2FsCommand(cmd), true, timeOut);
        }
        /// <summary>
        /// Sends command with an argument to target by the use of default command channel.
        /// </summary>
        /// <param name="cmd"></param>
        public xs2FsAnswer SetCommand(string cmd, string arg)
        {
            // One string argument, 5-second default timeout, errors throw.
            return this.SetCommand(new xs2FsCommand(cmd, arg));
        }
        /// <summary>
        /// Sends command with an argument to target by the use of default command channel.
        /// </summary>
        /// <param name="cmd"></param>
        public xs2FsAnswer SetCommand(string cmd, string arg, TimeSpan timeOut)
        {
            return this.SetCommand(new xs2FsCommand(cmd, arg), true, timeOut);
        }

        public xs2FsAnswer SetCommand(string cmd, string arg, string arg1)
        {
            return this.SetCommand(new xs2FsCommand(cmd, arg, arg1));
        }
        public xs2FsAnswer SetCommand(string cmd, string arg, string arg1, TimeSpan timeOut)
        {
            return this.SetCommand(new xs2FsCommand(cmd, arg, arg1), true, timeOut);
        }
        public xs2FsAnswer SetCommand(string cmd, string arg, string arg1, string arg2)
        {
            return this.SetCommand(new xs2FsCommand(cmd, arg, arg1, arg2));
        }
        public xs2FsAnswer SetCommand(string cmd, string arg, string arg1, string arg2, TimeSpan timeOut)
        {
            return this.SetCommand(new xs2FsCommand(cmd, arg, arg1, arg2), true, timeOut);
        }
        /// <summary>
        /// Sends command to target by the use of default command channel.
        /// </summary>
        /// <param name="cmd"></param>
        public xs2FsAnswer SetCommand(xs2FsCommand cmd)
        {
            return SetCommand(cmd, true);
        }
        public xs2FsAnswer SetCommand(xs2FsCommand cmd, TimeSpan timeOut)
        {
            return SetCommand(cmd, true, timeOut);
        }
        /// <summary>
        /// Sends command to target by the use of default command channel.
        /// </summary>
        /// <param name="cmd"> Command to send </param>
        /// <param name="throwIfError"> true: throws exception, if fs-answer contains an error message</param>
        public xs2FsAnswer SetCommand(xs2FsCommand cmd, bool throwIfError)
        {
            // The channel is found by searching upward for ICom and casting it to x2Channel; a
            // non-x2Channel result becomes null.
            return SetCommand(cmd, throwIfError, this.SearchBackward(typeof(ICom)) as x2Channel);
        }

        /// <summary>
        /// Sends command to target by the use of default command channel.
        /// </summary>
        /// <param name="cmd"> Command to send </param>
        /// <param name="throwIfError"> true: throws exception, if fs-answer contains an error message</param>
        /// <param name="timeOut"> Timeout period</param>
        public xs2FsAnswer SetCommand(xs2FsCommand cmd, bool throwIfError, TimeSpan timeOut)
        {
            // Same channel lookup as above, with the caller's timeout.
            return SetCommand(cmd, throwIfError, this.SearchBackward(typeof(ICom)) as x2Channel, timeOut);
        }

        /// <summary>
        /// Sends a file system command to target device.
        /// </summary>
        /// <param name="cmd"> File system command to send </param>
        /// <param name="throwIfError"> true: errors from target system are automatically thrown, false: check current fsAnswer instead </param>
        /// <param name="com"> Communication channel to target </param>
        public static xs2FsAnswer SetCommand(xs2FsCommand cmd, bool throwIfError, x2Channel com)
        {
            // Fixes the timeout to the 5-second basic value.
            return SetCommand(cmd, throwIfError, com, FTP_TimeoutSec_Basic);
        }

        /// <summary>
        /// Sends a file system command to target device.
        /// </summary>
        /// <param name="cmd"> File system command to send </param>
        /// <param name="throwIfError"> true: errors from target system are automatically thrown, false: check current fsAnswer instead </param>
        /// <param name="com"> Communication channel to target </param>
        /// <param name="timeOut"> Timeout period</param>
        public static xs2FsAnswer SetCommand(xs2FsCommand cmd, bool throwIfError, x2Channel com, TimeSpan timeOut)
        {
            // Sends one command, resending it while the device replies Busy. The first send plus
            // up to commandRetryCount (3) resends gives at most 4 sends, with
            // commandRetryWaitTimeSec (1 s) between them. Any failure is logged and rethrown as an
            // belsaBexException carrying Errors.LastCommandFailed.
            int tryCounter = 0;

            // Command text plus its arguments, used for the event, the busy warning and the error
            // message.
            string logCommand = cmd.Command;
            foreach (xsFsArgument arg in cmd.Arguments)
            {
                logCommand += " " + arg.ToString();
            }

            try
            {
                xs2FsAnswer answer;
                // Each pass sends the command once. The loop exits through the checks below:
                // return, Busy ended, or the retry limit reached.
                while (true)
                {
                    answer = null;

                    try
                    {
                        // Set before every send. The finally below resets the channel to 3000 ms
                        // even when sending throws, so no timeout outlasts its command.
                        SetCommandTimeOut(com, timeOut);

                        // Sent on the file system service at low priority, with the same timeout
                        // used for the wait.
                        answer = new xs2FsAnswer(com.ProcessService(AServiceCom.ServiceId.fs, cmd.Stream, timeOut, OnlineAccessPriority.LowPriority));
                        // Listeners receive the command text plus either the reply values or the
                        // device error text.
                        if (xs2FS_System.IsEvent_AfterFileSystemCommandDone == true)
                        {
                            string retVal = "";
                            if (answer.Status == xs2FsAnswer.ErrorStatus.NoError)
                            {
                                // Transform targets return argument list back to strings
                                foreach (xsFsArgument retArg in answer.ReturnValues)
                                {
                                    retVal += string.Format(" {0}", Convert.ToString(retArg));
                                }
                            }
                            else
                            {
                                retVal += answer.ErrorText;
                            }

                            xs2FS_System.Fire_AfterFileSystemCommandDone(logCommand, retVal);
                        }
                    }
                    finally
                    {
                        //restore timeout
                        ResetCommandTimeOut(com);
                    }

                    // With throwIfError false the first answer is returned as is, Busy included,
                    // with no retry and no status check.
                    if (!throwIfError)
                    {
                        return answer;
                    }

                    // Any non-Busy status, success or error, leaves the loop and goes to the
                    // evaluation below.
                    if (answer.Status != xs2FsAnswer.ErrorStatus.Busy)
                    {
                        break;
                    }

                    if (++tryCounter > commandRetryCount)
                    {
                        break;
                    }

                    // Each retry is logged as a warning, with its ordinal and the command text.
                    BService.Instance.MessageCollection.AddWarning(string.Format("File system busy, {0}. command retry", tryCounter),
                                                                logCommand,
                                                                com);

                    // Pauses before resending so the device can finish its work.
                    BService.Instance.Sleep(commandRetryWaitTimeSec * 1000);
                }

                #region error evaluation
                // Any status other than NoError throws here, including a Busy that outlasted the
                // retries. The outer catch turns it into an belsaBexException.
                if (answer.Status != xs2FsAnswer.ErrorStatus.NoError)
                {
                    // This exception is caught by the outer catch below and rethrown as a
                    // belsaBexException.
                    throw new System.Exception(string.Format("Target system notifies file system error ({0}): {1}!", answer.Status.ToString(), answer.ErrorText));
                }
                #endregion

                // Reached only with a NoError status.
                return answer;
            }
            catch (Exception exc)
            {
                // Stays "???" only if building the text below fails.
                string cmdStr = "???";
                try
                {
                    // Longer command texts are cut to 128 characters plus " ...", so large write
                    // payloads do not flood the log.
                    if (logCommand.Length > 128)
                    {
                        cmdStr = logCommand.Substring(0, 128);
                        cmdStr += " ...";
                    }
                    else
                    {
                        cmdStr = logCommand;
                    }

                    // A failed cd is logged as a warning, not an error. ChangeDir catches cd
                    // failures and retries from the root.
                    if (cmd.Command.Equals("cd"))
                    {
                        BService.Instance.MessageCollection.AddWarning(exc.Message, string.Format("Last file system command: \"{0}\"", cmdStr), com);
                    }
                    else
                    {
                        BService.Instance.MessageCollection.AddError(exc.Message, string.Format("Last file system command: \"{0}\"", cmdStr), com);
                    }
                }
                catch
                { } // Don't bother about better error descriptions

                // Every failure ends here, including timeouts and channel exceptions as well as
                // device error statuses. Each is wrapped as a file access error carrying
                // Errors.LastCommandFailed, with the shortened command text on a new line.
                throw new belsaBexException(baseChannel.UpgradeExceptionClass(exc, ExceptionClassification.FileAccessError), (Enum)Errors.LastCommandFailed,
                                        exc.Message + string.Format("{0}last command: \"{1}\"", Environment.NewLine, cmdStr));
            }
        }

        /// <summary>
        /// Sets the com channel timeout, 
        /// </summary>
        /// <param name="com"></param>
        /// <param name="to"></param>
        private static void SetCommandTimeOut(ACom com, TimeSpan to)
        {
            // Converted to milliseconds, so the 5-second basic value gives 5000 and the extended
            // value gives 60000.
            com.Max_ParaAccess_TimeOut = Convert.ToInt32(to.TotalMilliseconds);
        }

        /// <summary>
        /// Resets the com non filesystem timeout
        /// </summary>
        /// <param name="com"></param>
        private static void ResetCommandTimeOut(ACom com)
        {
            // Reset to default timeout (3000 = 3s)
            com.Max_ParaAccess_TimeOut = 3000;
        }
        #endregion
    }
}
