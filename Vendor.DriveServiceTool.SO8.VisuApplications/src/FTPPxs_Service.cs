/*
 * Hosts a WinForms service view that moves files between the host PC and a drive's xsFS_System
 * file system, and offers an interactive command line to that file system. On construction, init
 * builds the controls and InitDmObject looks up the file system under the parameter device of
 * ParaSet. It then starts a 500 ms timer whose ticks re-apply the button states through
 * SetButtonStatus. Logging in and out goes through the LoggedIn property, which shows a login
 * dialog and calls fs_user or fs_quit. Upload and Download copy data in blocks of fs_maxdatalen
 * bytes and poll the break button's enabled state between blocks. Command_textBox_KeyDown hands
 * each typed line to Command, which wraps it in an xsFsCommand for SetCommand and echoes the
 * answer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    /// <summary>
    /// Serviceprogram for high speed FTPP file access
    /// </summary>
    public class FTPPxs_Service : SignedAppli
        #region Service variables
    {
        private ISubPara FTPP_Status;
        /// <summary>
        /// Null when the FTPP_HostTimeString lookup throws; SyncTime_button is enabled only when
        /// this parameter was found.
        /// </summary>
        private ISubPara FTPP_TimeStr;
        /// <summary>
        /// One name dialog is reused for every transfer, so its Filename keeps the last entered
        /// device name; a download offers that name as its default.
        /// </summary>
        private FTPP_NameOfDeviceFile dialog;
        /// <summary>
        /// Null until InitDmObject finds an xsFS_System or CreateFileSystem_button adds one; while
        /// it is null, SetButtonStatus disables all transfer and command controls.
        /// </summary>
        private xsFS_System fileSystem;
        /// <summary>
        /// Name given at the last successful login; fs_quit receives it on logout. It is cleared at
        /// the start of each login attempt.
        /// </summary>
        private string username;
        /// <summary>
        /// Backing field of LoggedIn. It changes only after the device call succeeded, or is forced
        /// to false when ParaSet or the file system is missing, or when the link dropped during a
        /// failing call.
        /// </summary>
        private bool loggedIn;
        #endregion

        #region Init methodes
        /// <summary>
        /// Owns timer1 and is disposed with the view in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Reads the parameters this view uses from ParaSet, cast to IParaGroup. The host time
        /// string parameter is optional: any failure to look it up leaves FTPP_TimeStr null and
        /// disables time sync.
        /// </summary>
        private void InitParameter()
        {
            this.FTPP_Status = ((Vendor.DriveServiceTool.Interfaces.IParaGroup)this.ParaSet).Parameter("FTPP_Status")[0];
            try { this.FTPP_TimeStr = ((Vendor.DriveServiceTool.Interfaces.IParaGroup)this.ParaSet).Parameter("FTPP_HostTimeString")[0]; }
            catch { this.FTPP_TimeStr = null; }
            this.SyncTime_button.Enabled = this.FTPP_TimeStr != null;
        }
        #endregion

        /// <summary>
        /// Create visualization.
        /// This Constructor is needed by designer
        /// </summary>
        public FTPPxs_Service()
            : base()
        {
            init();
        }

        /// <summary>
        /// Create a new user document from a drive object.
        /// </summary>
        public FTPPxs_Service(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// shared constructor initialisation of the object
        /// </summary>
        private void init()
        {
            // InitializeComponent must run first because every later step touches designer
            // controls. InitDmObject then resolves the file system, and SetButtonStatus returns
            // false when none was found, which leads to showServiceDisabled.
            try
            {
                this.InitializeComponent();
                this.dialog = new FTPP_NameOfDeviceFile();

                // Hands the designer-created paraView1 to the base class as its ParaView.
                this.ParaView = this.paraView1;
                this.paraView1.ParentControl = this;
                // initialize variables
                this.AfterDocumentClosed += new Vendor.DriveServiceTool.IFrame.DocumentHandler(this.FTPPxs_Service_AfterDocumentClosed);
                this.InitDmObject();
                if (!this.SetButtonStatus())
                {
                    this.showServiceDisabled();
                }
                // CreateFileSystem_button is offered only when no file system was found, so the
                // user can add one.
                if (this.fileSystem == null || this.fileSystem == null)
                {
                    this.CreateFileSystem_button.Visible = true;
                }
                else
                {
                    this.CreateFileSystem_button.Visible = false;
                }
            }
            catch (Exception e)
            {
                // Any failure while building the view is logged as a warning and the document is
                // closed. A failure in Close is logged as well, so init itself never throws.
                BService.Instance.MessageCollection.AddWarning(e);
                try { Close(); }
                catch (Exception e1)
                {
                    BService.Instance.MessageCollection.AddWarning(e1);
                }
            }
        }


        /// <summary>
        /// Update call back notification for parameters
        /// </summary>
        /// <param name="control">Called parameter presenter (for example ParaValueLabel)</param>
        private void subParaValueLabel1_AfterSubParameterUpdated(IParaControl control)
        {
        }

        /// <summary>
        /// This event handler is called when the document is closed and the actual view is destroyed
        /// but before the document is removed. At this state it is still ensured that the visualization
        /// is alive. This would be different at the destroy event of the visualization if could be unclear
        /// if document is removed previously.
        /// </summary>
        /// <param name="document">The document that will be closed</param>
        private void FTPPxs_Service_AfterDocumentClosed(IDocument document)
        {
            // disable timer
            this.timer1.Stop();

            // The timer is stopped first so no further SetButtonStatus ticks run. Setting LoggedIn
            // to false sends fs_quit when a session is open and the link is still online.
            this.LoggedIn = false;

        }

        /// <summary>
        /// Helper function to display, that no device is selected
        /// </summary>
        private void showServiceDisabled()
        {
            // Start is always disabled here, while the login buttons still follow the login state,
            // so a logged-in user can still log out.
            this.StartAccess_button.Enabled = false;
            this.LogOut_button.Enabled = this.LoggedIn;
            this.LogIn_button.Enabled = this.ParaSet != null && this.ParaSet.Online && !this.LoggedIn;
        }

        /// <summary>
        /// Button handling helper
        /// </summary>
        private bool SetButtonStatus()
        {
            // Returns false and disables everything when no file system is known; otherwise it
            // returns true. The timer calls this on every tick, so button states set elsewhere are
            // overwritten within 500 ms.
            if (this.fileSystem == null)
            {
                this.StartAccess_button.Enabled = false;
                this.LogOut_button.Enabled = false;
                this.LogIn_button.Enabled = false;
                this.Command_textBox.Enabled = false;
                this.CommandPrompt_label.Text = "";
                return false;
            }
            this.Command_textBox.Enabled = true;
            this.StartAccess_button.Enabled = this.LoggedIn;
            // The inner assignment sets LogOut_button.Enabled to LoggedIn and yields that value,
            // so LogIn_button gets the opposite: logged in means LogIn off and LogOut on.
            this.LogIn_button.Enabled = !(this.LogOut_button.Enabled = this.LoggedIn);
            if (!this.LoggedIn)
            {
                // The logged-in prompt, which includes the device directory, is left as
                // UpdatePromt last set it.
                this.CommandPrompt_label.Text = "FTTP>";
            }
            return true;
        }

        /// <summary>
        /// Init variable dependent on dmobject
        /// </summary>
        private void InitDmObject()
        {
            // fileSystem is reset first, so a failed lookup leaves the view disabled instead of
            // keeping an earlier object.
            this.fileSystem = null;
            if (this.ParaSet == null || !this.ParaSet.Online)
            {
                this.showServiceDisabled();
                return;
            }

            // Parameter initialization 
            this.InitParameter();

            // search for filessystem object
            IDmObject paradev = this.ParaSet.SearchBackward(typeof(IParaDevice));
            // Collects every IFS_System below the parameter device. If several are xsFS_System,
            // the last one in the list wins, because the loop does not stop at the first match.
            System.Collections.ArrayList fsObjects = new System.Collections.ArrayList();
            paradev.SearchBranch(typeof(IFS_System), fsObjects);
            foreach (object o in fsObjects)
            {
                if (o is xsFS_System)
                {
                    this.fileSystem = o as xsFS_System;
                }
            }
            if (this.fileSystem == null)
            {
                this.showServiceDisabled();
                return;
            }
            // The timer is started only here, after a file system was found.
            this.timer1.Start();
        }


        /// <summary>
        /// Create Fundamentals object from select tree.
        /// This method is used from the unique id approach.
        /// </summary>
        /// <param name="args">Uid arguments from frame application.!-+</param>
        public FTPPxs_Service(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        #region SubscriberInterfaces
        /// <summary>
        /// When the linked object or one of its ancestors is about to change online state while it
        /// still reports Online, an open session is ended through LoggedIn, so fs_quit runs before
        /// the change.
        /// </summary>
        public override void OnBeforeOnlineStateChanged(IDmObject parent)
        {
            if (parent == LinkObject || LinkObject.IsChildOf(parent))
            {
                // parent opend state change
                if (parent.Online)
                {
                    // broken link -> force logoff
                    if (this.LoggedIn)
                    {
                        this.LoggedIn = false;
                    }
                }
            }
            base.OnBeforeOnlineStateChanged(parent);
        }

        /// <summary>
        /// For the linked object or any ancestor, an online change, like a removal below, closes
        /// the registration through CloseRegister.
        /// </summary>
        public override void OnAfterOnlineStateChanged(IDmObject obj)
        {
            if (obj == LinkObject || LinkObject.IsChildOf(obj))
            {
                CloseRegister();
            }
        }

        public override void OnBeforeDmObjectRemoved(IDmObject obj)
        {
            if (obj == LinkObject || LinkObject.IsChildOf(obj))
            {
                CloseRegister();
            }
        }
        #endregion

        #region Start file transfer
        /// <summary>
        /// Button handling, Set actuell access mode
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            // Upload asks first for the host file, then for the device name. Download asks first
            // for the device name, then for the host path. Cancelling any dialog ends the click
            // without a transfer, and exceptions from a transfer are shown, not rethrown.
            try
            {
                if (this.Upload_radioButton.Checked)
                {
                    if (this.openFileDialog1.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                    // The device name defaults to the host file name without its directory; for
                    // example C:\data\par.bin gives par.bin.
                    this.dialog.Filename = System.IO.Path.GetFileName(this.openFileDialog1.FileName);
                    if (this.dialog.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                    // do the upload
                    this.Upload(this.dialog.Filename, this.openFileDialog1.FileName, this.Binary_radioButton.Checked);
                }
                else
                {
                    // do the Download
                    if (this.dialog.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                    // The save dialog is prefilled with the device name. Download takes the host
                    // path first and the device name second, the reverse of Upload's argument
                    // order.
                    this.saveFileDialog1.FileName = this.dialog.Filename;
                    if (this.saveFileDialog1.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                    // do the download
                    this.Download(this.saveFileDialog1.FileName, this.dialog.Filename, this.Binary_radioButton.Checked);
                }
            }
            catch (Exception e1)
            {
                BService.Instance.ShowException(e1, this);
            }
        }
        #endregion

        #region LogIn LogOut Routines

        /// <summary>
        /// Login/Logout service
        /// </summary>
        private bool LoggedIn
        {
            get
            {
                return this.loggedIn;
            }
            set
            {
                try
                {
                    // With the link offline, the stored state is left unchanged and no device call
                    // is made.
                    if (!this.LinkObject.Online)
                    {
                        // could not receive any logout feedback
                        // -> go to login state
                        return;
                    }
                    // Without an online ParaSet or a file system there is no session to keep, so
                    // the state drops to false.
                    if (this.ParaSet == null || !this.ParaSet.Online || this.fileSystem == null)
                    {
                        this.loggedIn = false;
                        return;
                    }

                    // Only a real change triggers a device call. Setting true while logged out
                    // runs the login dialog and fs_user; setting false while logged in runs
                    // fs_quit. Setting the current value again only reassigns it.
                    if (value && !this.LoggedIn)
                    {
                        this.username = null;
                        FS_LogInDialog dlog = new FS_LogInDialog();
                        dlog.UserName = System.Environment.UserName;
                        dlog.Password = "";
                        if (dlog.ShowDialog((IWin32Window)(BService.Instance as IRegisterService).MainForm) == DialogResult.Cancel)
                        {
                            // do not change logged in state
                            return;
                        }

                        // do the login
                        this.fileSystem.fs_user(dlog.UserName, dlog.Password);

                        // username is recorded only after fs_user returned. If fs_user throws, the
                        // catch below runs and loggedIn stays as it was unless the link is
                        // offline.
                        this.username = dlog.UserName;
                        // This UpdatePromt call, like the one in the logout branch, runs before
                        // loggedIn is assigned below, so it still reads the previous state.
                        UpdatePromt();
                    }
                    else if (!value && this.LoggedIn)
                    {
                        //do the logout if necessary
                        this.fileSystem.fs_quit(this.username);
                        UpdatePromt();
                    }
                    this.loggedIn = value;
                }
                catch (Exception e)
                {
                    // A failed login or logout is shown to the user and the buttons are reset by
                    // showServiceDisabled; loggedIn is cleared only if the link has dropped in the
                    // meantime.
                    BService.Instance.ShowException(e, this);
                    this.showServiceDisabled();
                    if (!this.LinkObject.Online)
                    {
                        this.loggedIn = false;
                    }
                }
            }
        }

        /// <summary>
        /// Login button handling
        /// </summary>
        private void LogIn_button_Click(object sender, System.EventArgs e)
        {
            this.LoggedIn = true;
        }

        /// <summary>
        /// LogOut button click handling
        /// </summary>
        private void LogOut_button_Click(object sender, System.EventArgs e)
        {
            this.LoggedIn = false;
        }
        #endregion

        #region File Transfer methods
        /// <summary>
        /// Toggle routine to break a file transfer
        /// </summary>
        private bool BreakFileTransfer
        {
            // The break request lives in the break button's Enabled flag: true disables the
            // button, false re-enables it. Transfers clear the flag at the start and in their
            // finally blocks, so the button is enabled whenever no break is pending.
            get
            {
                return !this.break_button.Enabled;
            }
            set
            {
                this.break_button.Enabled = !value;
            }
        }


        /// <summary>
        /// Upload a file to the device.
        /// </summary>
        /// <param name="deviceFile">filename of the file on device side</param>
        /// <param name="hostFile">filename of the file on host side</param>
        /// <param name="binary">transfer file binary data</param>
        private void Upload(string deviceFile, string hostFile, bool binary)
        {
            // check if file exists on device, then check if file is in write mode
            try
            {
                if (!this.fileSystem.fs_status(deviceFile).fsIsWriteable)
                {
                    throw new Exception(String.Format("File {0} has write protection", deviceFile));
                }
            }
            catch { }
            bool deviceFileOpen = false;
            DateTime t = System.IO.File.GetLastWriteTime(hostFile);
            // Opens the device file for writing, stamped with the host file's last write time. If
            // this throws, nothing is open yet and the exception reaches the caller.
            this.fileSystem.fs_open("w", deviceFile, System.IO.File.GetLastWriteTime(hostFile));
            // Set right after a successful open, so the break path and the finally block know a
            // device file must be closed.
            deviceFileOpen = true;
            BreakFileTransfer = false;
            System.IO.Stream hostStream = null;
            try
            {
                if (binary)
                {
                    hostStream = System.IO.File.OpenRead(hostFile);
                }
                else
                {
                    // Only binary mode is handled: text mode throws before any data is sent, and
                    // the finally block still closes the device file.
                    throw new Exception("String file access under construction");
                }


                // Convert.ToInt32 throws OverflowException for a host file larger than
                // int.MaxValue bytes.
                this.progressBar1.Maximum = Convert.ToInt32(hostStream.Length);
                this.progressBar1.Value = 0;
                // The block size comes from the device through fs_maxdatalen.
                byte[] dataBuffer = new byte[this.fileSystem.fs_maxdatalen()];
                int read = 0;
                int position = 0;
                do
                {
                    // The flag can only change if the break button's Click is dispatched while
                    // this loop runs on the UI thread. A break closes and deletes the partly
                    // written device file before the user-break exception leaves the method.
                    if (this.BreakFileTransfer)
                    {
                        if (deviceFileOpen)
                        {
                            this.fileSystem.fs_close();
                            this.fileSystem.fs_delfile(deviceFile);
                        }
                        throw new Exception("User break in FTPP file transfer");
                    }
                    // A file that is an exact multiple of the block size, for example 512 bytes
                    // with 256-byte blocks, ends with a read of 0 and one empty write.
                    read = hostStream.Read(dataBuffer, 0, dataBuffer.Length);
                    byte[] block = dataBuffer;
                    // The last partial block is shrunk to the bytes read; a full block is passed
                    // as the buffer itself. Example with 256-byte blocks and a 600-byte file:
                    // reads of 256, 256 and 88 give three writes, and the loop ends on the short
                    // read.
                    if (read < dataBuffer.Length) Array.Resize(ref block, read);
                    // position is passed by reference and is not changed here, so any advance
                    // comes from fs_Write. A false result is reported as "up to date" and ends the
                    // upload early; the finally block still closes the file.
                    if (!this.fileSystem.fs_Write(ref position, block))
                    {
                        MessageBox.Show(this, String.Format("File \"{0}\" already up to date, no further write access needed", hostFile), "FTPPxs_Service", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    try
                    {
                        // ProgressBar throws when Value goes past Maximum; that error is ignored
                        // here so the transfer continues.
                        this.progressBar1.Value += read;
                    }
                    catch { }
                    BService.Instance.DoDefault();
                }
                while (read == dataBuffer.Length);
                // The byte count shown is taken from the progress bar value, which sums the bytes
                // read.
                MessageBox.Show(this, String.Format("Upload of file \"{0}\" complete." + Environment.NewLine + "{1} bytes are transferred.", hostFile, this.progressBar1.Value), "FTPPxs_Service", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // Runs on success, break, early return and exceptions: it closes the host stream,
                // clears the break flag, resets the bar and closes the device file. A failed close
                // is only logged as a warning.
                if (hostStream != null) { hostStream.Close(); }
                this.BreakFileTransfer = false;
                this.progressBar1.Value = 0;
                try
                {
                    if (deviceFileOpen)
                    {
                        this.fileSystem.fs_close();
                    }
                }
                catch (Exception e)
                {
                    BService.Instance.MessageCollection.AddWarning("FTPP close file failed", e.Message, LinkObject);
                }

            }
        }

        /// <summary>
        /// Download a file from the device.
        /// </summary>
        /// <param name="hostFile">filename of the file on host side</param>
        /// <param name="deviceFile">filename of the file on device side</param>
        /// <param name="binary">transfer file binary data</param>
        private void Download(string hostFile, string deviceFile, bool binary)
        {
            UInt32 fileLength = 0;
            // The status is queried before opening, so a file without read access throws before
            // anything is created on the host.
            xsFsBasicEntryStatus fileStatus = this.fileSystem.fs_status(deviceFile);
            if (!fileStatus.fsIsReadable)
            {
                throw new Exception(String.Format("File {0} has read protection", deviceFile));
            }
            fileLength = fileStatus.Len;
            // Opens the device file for reading with the current time as timestamp; from here on
            // the finally block always calls fs_close.
            this.fileSystem.fs_open("r", deviceFile, DateTime.Now);
            BreakFileTransfer = false;

            int transfered = 0;

            System.IO.Stream hostStream = null;
            try
            {
                if (binary)
                {
                    // FileMode.Create truncates an existing host file of the same name.
                    hostStream = System.IO.File.Open(hostFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                }
                else
                {
                    throw new Exception("Download of file in text mode is under construction");
                }

                if (fileLength < 0)
                {
                    progressBar1.Style = ProgressBarStyle.Marquee;
                }
                else
                {
                    this.progressBar1.Style = ProgressBarStyle.Continuous;
                    // Convert.ToInt32 throws OverflowException for a length above int.MaxValue;
                    // the finally block still closes the device file.
                    this.progressBar1.Maximum = Convert.ToInt32(fileLength);
                    this.progressBar1.Value = 0;
                }

                UInt32 readLen = this.fileSystem.fs_maxdatalen();
                byte[] dataBuffer;
                int read = 0;
                int position = 0;
                do
                {
                    if (this.BreakFileTransfer)
                    {
                        // A break closes and deletes the partial host file, then throws; the
                        // caller shows the exception.
                        if (hostStream != null)
                        {
                            hostStream.Close();
                            hostStream = null;
                            System.IO.File.Delete(hostFile);
                        }
                        throw new Exception("User break in FTPP file transfer");
                    }

                    // fs_Read returns the position for the next call, or -1 once no more data is
                    // available. The received chunk comes back in dataBuffer; a null buffer counts
                    // as 0 bytes.
                    position = this.fileSystem.fs_Read(out dataBuffer, position, Convert.ToInt32(readLen));
                    if (position == -1)
                    {
                        break; // data transfer complete
                    }
                    read = dataBuffer != null ? dataBuffer.Length : 0;
                    if (binary)
                    {
                        hostStream.Write(dataBuffer, 0, read);
                    }
                    // Example: a 600-byte file read in chunks of 256, 256 and 88 leaves transfered
                    // at 600 and the bar full.
                    transfered += read;
                    try
                    {
                        // Progress errors, such as a value past Maximum when the device sends more
                        // than fileLength bytes, are ignored.
                        if (this.progressBar1.Style != ProgressBarStyle.Marquee)
                        {
                            this.progressBar1.Value = transfered;
                            BService.Instance.DoDefault();
                        }
                    }
                    catch { }
                    BService.Instance.DoDefault();
                }
                while (position != -1);
                MessageBox.Show(this, String.Format("Download of file \"{0}\" complete." + Environment.NewLine + "{1} bytes are transferred.", hostFile, transfered), "FTPPxs_Service", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // Runs on success, break and exceptions: closes the host stream, clears the break
                // flag, resets the bar and closes the device file, logging a failed close as a
                // warning.
                if (hostStream != null) { hostStream.Close(); }
                this.BreakFileTransfer = false;
                if (this.progressBar1.Style == ProgressBarStyle.Marquee)
                {
                    this.progressBar1.Enabled = false;
                    this.progressBar1.Style = ProgressBarStyle.Continuous;
                    this.progressBar1.Enabled = true;
                }
                this.progressBar1.Value = 0;
                try
                {
                    this.fileSystem.fs_close();
                }
                catch (Exception e)
                {
                    BService.Instance.MessageCollection.AddWarning("FTPP close file failed", e.Message, LinkObject);
                }
            }
        }

        /// <summary>
        /// Breaks the current file transfer
        /// </summary>
        private void break_button_Click(object sender, System.EventArgs e)
        {
            // Only sets the flag; a running transfer loop sees it at the start of its next block.
            this.BreakFileTransfer = true;
        }
        #endregion



        #region Commandlin Routines

        /// <summary>
        /// Extract the arguments from the full commandline information
        /// </summary>
        /// <param name="Commandline">full commandline</param>
        /// <param name="command">command that should be skipped</param>
        /// <returns></returns>
        private string[] ExtractArguments(string Commandline, string command)
        {
            // Any double quote switches to splitting on quotes, so each quoted or unquoted segment
            // is kept whole with its spaces. Otherwise the line is split on spaces and tabs.
            string[] arguments = null;
            if (Commandline.Contains("\""))
            {
                arguments = Commandline.Split('"');
            }
            else
            {
                arguments = Commandline.Split(' ', '\t');
            }
            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
            foreach (string a in arguments)
            {
                if (a.Length == 0)
                {
                    continue;
                }
                // l is the segment cut at its first whitespace. Remove(p) drops everything from p
                // on, so the loop runs at most once, and a segment that begins with whitespace
                // becomes empty and is skipped.
                int p = -1;
                string l = a;
                while ((p = l.IndexOfAny(new char[] { ' ', '\t', '\n', '\r' })) >= 0)
                {
                    l = l.Remove(p);
                }
                // Every segment whose first word equals the command is skipped, not only the first
                // one. Example: delfile "my file.txt" splits into "delfile ", "my file.txt" and
                // "". The first is cut to delfile and skipped, the last is empty, leaving one
                // argument, my file.txt.
                if (l.Length == 0 || l == command)
                {
                    continue;
                }
                // The uncut segment is kept, so quoted names keep their inner spaces.
                result.Add(a);
            }
            return result.ToArray();
        }


        /// <summary>
        /// Commandline Interpreter
        /// </summary>
        /// <param name="input"></param>
        private string[] Command(string input)
        {
            // The first non-empty word, split on spaces or tabs, is the command. An empty line
            // returns no lines, and ? returns the shared syntax list without contacting the
            // device.
            string command = "";

            foreach (string c in input.Split(' ', '\t'))
            {
                if (c.Length != 0)
                {
                    command = c;
                    break;
                }
            }
            if (command == "")
            {
                return new string[0];
            }

            if (command == "?")
            {
                return commandSyntaxList;
            }
            // ExtractArguments scans the whole input again and drops the command word.
            string[] arguments = this.ExtractArguments(input, command);
            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();

            xsFsCommand cmd = new xsFsCommand(command, arguments);
            // SetCommand is called with false as its second argument. A null fileSystem throws
            // here, and the key handler shows that exception.
            xsFsAnswer ans = this.fileSystem.SetCommand(cmd, false);
            if (ans.Status != xsFsAnswer.ErrorStatus.NoError)
            {
                // On error the result is a header line followed by the answer's error text.
                result.Add("*** FTPP error ****");
                result.Add(String.Format("{1}", ans.Status, ans.ErrorText));

                return result.ToArray();
            }

            // On success, each return value becomes one output line through its ToString.
            foreach (xsFsArgument a in ans.ReturnValues)
            {
                result.Add(a.ToString());
            }


            return result.ToArray();
        }
        #endregion
        #region
        /// <summary>
        /// Help text returned for ?; the key handler only reads it.
        /// </summary>
        static string[] commandSyntaxList = new string[]{
                                                "user <username> <password>",
                                                "quit <username>",
                                                "open <mode> < file> [timeStamp]",
                                                "append <file> [timeStamp]",
                                                "close",
                                                "cd <directory>",
                                                "delfile <file>",
                                                "delDir <directory>",
                                                "dir",
                                                "dirMore",
                                                "mkdir <directory> [timeStamp]",
                                                "pwd",
                                                "rename <from> <to>",
                                                "status  <entry>",
                                                "Execute <file>",
                                                "FreeSpace",
                                                "UsedSpace",
                                                "ServiceStatus",
                                                "ServiceStatusText",
                                                "getTime",
                                                "setTime [timeStamp]",
                                                "version",
                                                "maxDataLen",
                                                "ReadString <position>",
                                                "WriteString <position> <string>"
                                                };


        #region Resize routines



        private void CommandLine_panel_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resze textbox size
        /// </summary>
        private void CommandPrompt_label_Resize(object sender, EventArgs e)
        {
            // Skipped in the designer. Places the input box right after the prompt label and
            // shrinks it by the label width plus a margin of 22. Example: a 400-wide panel and a
            // 60-wide label give a box at X 60 with width 318.
            if (!this.DesignMode)
            {
                this.Command_textBox.Location = new Point(this.CommandPrompt_label.Size.Width, this.Command_textBox.Location.Y);
                this.Command_textBox.Size = new Size(new Point(this.CommandLine_panel.Size.Width - this.CommandPrompt_label.Size.Width - 22, this.Command_textBox.Size.Height));
            }
        }
        #endregion
        /// <summary>
        /// Every line entered with Return, empty ones included, in input order.
        /// </summary>
        List<string> history = new List<string>();
        /// <summary>
        /// Index of the entry that Up, Down and F3 refer to; -1 until the first Return, or an Up
        /// with history present.
        /// </summary>
        int historyIndex = -1;
        private void Command_textBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // Echoes the prompt and input into the history box, then the output lines. It then
                // records the line and points historyIndex at it, so F3 recalls the last command.
                if (e.KeyData == Keys.Return)
                {
                    this.CommandHistory_textBox.AppendText(this.CommandPrompt_label.Text);
                    this.CommandHistory_textBox.AppendText(this.Command_textBox.Text + Environment.NewLine);
                    string[] commandResult = this.Command(this.Command_textBox.Text);
                    for (int i = 0; i < commandResult.Length; i++)
                    {
                        string s = commandResult[i];
                        this.CommandHistory_textBox.AppendText(s + Environment.NewLine);
                    }
                    e.Handled = false;
                    this.history.Add(this.Command_textBox.Text);
                    this.historyIndex = this.history.Count - 1;
                    this.Command_textBox.Text = "";
                    // Refreshes the prompt, so a directory change on the device shows up through
                    // fs_pwd.
                    this.UpdatePromt();
                }
                else if (e.KeyData == Keys.Up)
                {
                    // Up steps back one entry but not below 0. Example: after entering a, b and c
                    // the index is 2, so the first Up shows b, while F3 would show c.
                    if (historyIndex < history.Count && historyIndex >= 0)
                    {
                        if (--historyIndex < 0)
                        {
                            this.historyIndex = 0;
                        }
                        this.Command_textBox.Text = history[this.historyIndex];
                    }
                    else
                    {
                        // From an invalid index, Up only selects the first entry and leaves the
                        // text unchanged.
                        if (history.Count > 0)
                        {
                            this.historyIndex = 0;
                        }
                    }
                    // Handled marks the arrow key as processed, so the text box does not act on
                    // it.
                    e.Handled = true;
                }
                else if (e.KeyData == Keys.Down)
                {
                    // Down steps forward, clamped at the last entry; from an invalid index it only
                    // moves to the last entry.
                    if (this.historyIndex < this.history.Count && this.historyIndex >= 0)
                    {
                        if (++this.historyIndex >= this.history.Count)
                        {
                            this.historyIndex = history.Count - 1;
                        }
                        Command_textBox.Text = history[this.historyIndex];
                    }
                    else
                    {
                        this.historyIndex = history.Count - 1;
                    }
                    e.Handled = true;
                }
                else if (e.KeyData == Keys.F3)
                {
                    if (this.historyIndex < this.history.Count && this.historyIndex >= 0)
                    {
                        Command_textBox.Text = history[this.historyIndex];
                    }
                    e.Handled = true;
                }
            }
            catch (Exception e1)
            {
                BService.Instance.ShowException(e1, this);
            }

        }

        /// <summary>
        /// Updateing the command promt, according to log in status etc.
        /// </summary>
        private void UpdatePromt()
        {
            try
            {
                // The input box follows the link's online state. If reading that state throws, the
                // box is disabled, the prompt is cleared and the exception is rethrown to the
                // caller.
                if (this.LinkObject.Online)
                {
                    this.Command_textBox.Enabled = true;
                }
                else
                {
                    this.Command_textBox.Enabled = false;
                    this.CommandPrompt_label.Text = "";
                }

            }
            catch (Exception e)
            {
                this.Command_textBox.Enabled = false;
                this.CommandPrompt_label.Text = "";
                throw e;
            }

            try
            {
                // When logged in, the prompt shows the device's current directory, for example
                // FTPP\/data> when fs_pwd returns /data. A failing fs_pwd falls back to the plain
                // prompt.
                if (this.LoggedIn)
                {
                    this.CommandPrompt_label.Text = String.Format("FTPP\\{0}>", this.fileSystem.fs_pwd());
                }
                else
                {
                    CommandPrompt_label.Text = "FTTP>";
                }

            }
            catch (Exception e)
            {
                string message = e.Message;
                this.CommandPrompt_label.Text = "FTTP>";
            }
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Each 500 ms tick re-applies the button states from the current file system and login
            // state.
            this.SetButtonStatus();
        }



        /// <summary>
        /// Resize Command textbox size
        /// </summary>
        private void Command_textBox_LocationChanged(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                // Same placement as the label resize handler but with a margin of 4. Example: a
                // 400-wide panel and a 60-wide label give width 336, so the width depends on which
                // event ran last.
                this.Command_textBox.Location = new Point(this.CommandPrompt_label.Size.Width, this.Command_textBox.Location.Y);
                this.Command_textBox.Size = new Size(new Point(this.CommandLine_panel.Size.Width - this.CommandPrompt_label.Size.Width - 4, this.Command_textBox.Size.Height));
            }
        }

        /// <summary>
        /// Focus the command textbox
        /// </summary>
        private void CommandHistory_textBox_Enter(object sender, EventArgs e)
        {
            // Focus and clicks on the read-only history are sent back to the input box, so typing
            // always reaches the command line.
            this.Command_textBox.Focus();
        }

        /// <summary>
        /// Focus the command textbox
        /// </summary>
        private void CommandHistory_textBox_MouseClick(object sender, MouseEventArgs e)
        {
            this.Command_textBox.Focus();

        }

        #endregion

        /// <summary>
        /// Sync the time between Host and device
        /// </summary>
        private void SyncTime_button_Click(object sender, EventArgs e)
        {
            try
            {
                // fs_setTime is called without arguments; errors are shown, not rethrown.
                this.fileSystem.fs_setTime();
            }
            catch (Exception e1)
            {
                BService.Instance.ShowException(e1, this);
            }
        }

        /// <summary>
        /// Create a file System in the device,
        /// This is for devices with out a preconfigured file system
        /// </summary>
        private void CreateFileSystem_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Adds a new file system object under the device found above the linked object. If
                // that object is not an AParaDevice, the as-cast yields null and the resulting
                // exception is shown.
                if (this.fileSystem == null || this.fileSystem == null)
                {
                    this.fileSystem = new xsFS_System();
                    (this.LinkObject.SearchBackward(typeof(IParaDevice)) as AParaDevice).Add(this.fileSystem);
                    // The button is hidden only after Add succeeded.
                    CreateFileSystem_button.Visible = false;
                }
            }
            catch (Exception e1)
            {
                BService.Instance.ShowException(e1, this);

            }
        }

        #region Designer Control Declaration
        /// <summary>
        /// Handed to the base class as ParaView in init.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.RadioButton Upload_radioButton;
        private System.Windows.Forms.RadioButton Download_radioButton;
        private System.Windows.Forms.Button StartAccess_button;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button LogIn_button;
        private System.Windows.Forms.Button LogOut_button;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.RadioButton Binary_radioButton;
        private System.Windows.Forms.RadioButton ASCII_radioButton;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Its Enabled flag doubles as the break request; see BreakFileTransfer.
        /// </summary>
        private System.Windows.Forms.Button break_button;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel CommandLine_panel;
        private System.Windows.Forms.TextBox Command_textBox;
        private System.Windows.Forms.Label CommandPrompt_label;
        private System.Windows.Forms.TextBox CommandHistory_textBox;
        /// <summary>
        /// Ticks every 500 ms into SetButtonStatus; InitDmObject starts it and closing the document
        /// stops it.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button SyncTime_button;
        private System.Windows.Forms.Button CreateFileSystem_button;
        #endregion
        #region Designer part
        /// <summary>
        /// Clean up resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components, timer1 among them, before the base cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the designer layout. Sizes and texts come from the resource file, Upload and
        /// Binary start checked, the timer interval is 500 ms, and the command box gets
        /// auto-complete suggestions from resource strings. It also wires every click, key and
        /// resize handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FTPPxs_Service));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.Upload_radioButton = new System.Windows.Forms.RadioButton();
            this.Download_radioButton = new System.Windows.Forms.RadioButton();
            this.StartAccess_button = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.LogIn_button = new System.Windows.Forms.Button();
            this.LogOut_button = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CreateFileSystem_button = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Binary_radioButton = new System.Windows.Forms.RadioButton();
            this.ASCII_radioButton = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.break_button = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.CommandLine_panel = new System.Windows.Forms.Panel();
            this.CommandPrompt_label = new System.Windows.Forms.Label();
            this.CommandHistory_textBox = new System.Windows.Forms.TextBox();
            this.Command_textBox = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.SyncTime_button = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.CommandLine_panel.SuspendLayout();
                this.panel2.SuspendLayout();
                this.SuspendLayout();
                // 
                // paraView1
                // 
                this.paraView1.BackColor = System.Drawing.Color.Red;
                this.paraView1.LinkObject = null;
                resources.ApplyResources(this.paraView1, "paraView1");
                this.paraView1.Name = "paraView1";
                // 
                // Upload_radioButton
                // 
                resources.ApplyResources(this.Upload_radioButton, "Upload_radioButton");
                this.Upload_radioButton.Checked = true;
                this.Upload_radioButton.Name = "Upload_radioButton";
                this.Upload_radioButton.TabStop = true;
                this.Upload_radioButton.UseVisualStyleBackColor = true;
                // 
                // Download_radioButton
                // 
                resources.ApplyResources(this.Download_radioButton, "Download_radioButton");
                this.Download_radioButton.Name = "Download_radioButton";
                this.Download_radioButton.UseVisualStyleBackColor = true;
                // 
                // StartAccess_button
                // 
                resources.ApplyResources(this.StartAccess_button, "StartAccess_button");
                this.StartAccess_button.Name = "StartAccess_button";
                this.StartAccess_button.UseVisualStyleBackColor = true;
                this.StartAccess_button.Click += new System.EventHandler(this.button1_Click);
                // 
                // label4
                // 
                resources.ApplyResources(this.label4, "label4");
                this.label4.Name = "label4";
                // 
                // LogIn_button
                // 
                resources.ApplyResources(this.LogIn_button, "LogIn_button");
                this.LogIn_button.Name = "LogIn_button";
                this.LogIn_button.UseVisualStyleBackColor = true;
                this.LogIn_button.Click += new System.EventHandler(this.LogIn_button_Click);
                // 
                // LogOut_button
                // 
                resources.ApplyResources(this.LogOut_button, "LogOut_button");
                this.LogOut_button.Name = "LogOut_button";
                this.LogOut_button.UseVisualStyleBackColor = true;
                this.LogOut_button.Click += new System.EventHandler(this.LogOut_button_Click);
                // 
                // panel1
                // 
                this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
                this.panel1.Controls.Add(this.CreateFileSystem_button);
                this.panel1.Controls.Add(this.label4);
                this.panel1.Controls.Add(this.LogOut_button);
                this.panel1.Controls.Add(this.LogIn_button);
                resources.ApplyResources(this.panel1, "panel1");
                this.panel1.Name = "panel1";
                // 
                // CreateFileSystem_button
                // 
                resources.ApplyResources(this.CreateFileSystem_button, "CreateFileSystem_button");
                this.CreateFileSystem_button.Name = "CreateFileSystem_button";
                this.CreateFileSystem_button.UseVisualStyleBackColor = true;
                this.CreateFileSystem_button.Click += new System.EventHandler(this.CreateFileSystem_button_Click);
                // 
                // groupBox1
                // 
                this.groupBox1.Controls.Add(this.Binary_radioButton);
                this.groupBox1.Controls.Add(this.ASCII_radioButton);
                resources.ApplyResources(this.groupBox1, "groupBox1");
                this.groupBox1.Name = "groupBox1";
                this.groupBox1.TabStop = false;
                // 
                // Binary_radioButton
                // 
                resources.ApplyResources(this.Binary_radioButton, "Binary_radioButton");
                this.Binary_radioButton.Checked = true;
                this.Binary_radioButton.Name = "Binary_radioButton";
                this.Binary_radioButton.TabStop = true;
                this.Binary_radioButton.UseVisualStyleBackColor = true;
                // 
                // ASCII_radioButton
                // 
                resources.ApplyResources(this.ASCII_radioButton, "ASCII_radioButton");
                this.ASCII_radioButton.Name = "ASCII_radioButton";
                this.ASCII_radioButton.UseVisualStyleBackColor = true;
                // 
                // groupBox3
                // 
                this.groupBox3.Controls.Add(this.Download_radioButton);
                this.groupBox3.Controls.Add(this.Upload_radioButton);
                this.groupBox3.Controls.Add(this.StartAccess_button);
                resources.ApplyResources(this.groupBox3, "groupBox3");
                this.groupBox3.Name = "groupBox3";
                this.groupBox3.TabStop = false;
                // 
                // saveFileDialog1
                // 
                this.saveFileDialog1.AddExtension = false;
                resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
                this.saveFileDialog1.SupportMultiDottedExtensions = true;
                // 
                // openFileDialog1
                // 
                this.openFileDialog1.AddExtension = false;
                this.openFileDialog1.FileName = "openFileDialog1";
                resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
                this.openFileDialog1.SupportMultiDottedExtensions = true;
                // 
                // groupBox4
                // 
                this.groupBox4.Controls.Add(this.break_button);
                this.groupBox4.Controls.Add(this.progressBar1);
                resources.ApplyResources(this.groupBox4, "groupBox4");
                this.groupBox4.Name = "groupBox4";
                this.groupBox4.TabStop = false;
                // 
                // break_button
                // 
                resources.ApplyResources(this.break_button, "break_button");
                this.break_button.Name = "break_button";
                this.break_button.UseVisualStyleBackColor = true;
                this.break_button.Click += new System.EventHandler(this.break_button_Click);
                // 
                // progressBar1
                // 
                resources.ApplyResources(this.progressBar1, "progressBar1");
                this.progressBar1.Name = "progressBar1";
                // 
                // CommandLine_panel
                // 
                this.CommandLine_panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.CommandLine_panel.Controls.Add(this.CommandPrompt_label);
                this.CommandLine_panel.Controls.Add(this.CommandHistory_textBox);
                this.CommandLine_panel.Controls.Add(this.Command_textBox);
                resources.ApplyResources(this.CommandLine_panel, "CommandLine_panel");
                this.CommandLine_panel.Name = "CommandLine_panel";
                this.CommandLine_panel.Resize += new System.EventHandler(this.CommandLine_panel_Resize);
                // 
                // CommandPrompt_label
                // 
                resources.ApplyResources(this.CommandPrompt_label, "CommandPrompt_label");
                this.CommandPrompt_label.BackColor = System.Drawing.Color.Black;
                this.CommandPrompt_label.ForeColor = System.Drawing.Color.White;
                this.CommandPrompt_label.Name = "CommandPrompt_label";
                this.CommandPrompt_label.Resize += new System.EventHandler(this.CommandPrompt_label_Resize);
                // 
                // CommandHistory_textBox
                // 
                resources.ApplyResources(this.CommandHistory_textBox, "CommandHistory_textBox");
                this.CommandHistory_textBox.BackColor = System.Drawing.Color.Black;
                this.CommandHistory_textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
                this.CommandHistory_textBox.ForeColor = System.Drawing.Color.White;
                this.CommandHistory_textBox.Name = "CommandHistory_textBox";
                this.CommandHistory_textBox.ReadOnly = true;
                // 
                // Command_textBox
                // 
                resources.ApplyResources(this.Command_textBox, "Command_textBox");
                this.Command_textBox.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("Command_textBox.AutoCompleteCustomSource"),
            resources.GetString("Command_textBox.AutoCompleteCustomSource1"),
            resources.GetString("Command_textBox.AutoCompleteCustomSource2"),
            resources.GetString("Command_textBox.AutoCompleteCustomSource3"),
            resources.GetString("Command_textBox.AutoCompleteCustomSource4"),
            resources.GetString("Command_textBox.AutoCompleteCustomSource5"),
            resources.GetString("Command_textBox.AutoCompleteCustomSource6"),
            resources.GetString("Command_textBox.AutoCompleteCustomSource7"),
            resources.GetString("Command_textBox.AutoCompleteCustomSource8"),
            resources.GetString("Command_textBox.AutoCompleteCustomSource9"),
            resources.GetString("Command_textBox.AutoCompleteCustomSource10"),
            resources.GetString("Command_textBox.AutoCompleteCustomSource11"),
            resources.GetString("Command_textBox.AutoCompleteCustomSource12"),
            resources.GetString("Command_textBox.AutoCompleteCustomSource13"),
            resources.GetString("Command_textBox.AutoCompleteCustomSource14"),
            resources.GetString("Command_textBox.AutoCompleteCustomSource15"),
            resources.GetString("Command_textBox.AutoCompleteCustomSource16"),
            resources.GetString("Command_textBox.AutoCompleteCustomSource17")});
                this.Command_textBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                this.Command_textBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
                this.Command_textBox.BackColor = System.Drawing.Color.Black;
                this.Command_textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
                this.Command_textBox.ForeColor = System.Drawing.Color.White;
                this.Command_textBox.Name = "Command_textBox";
                this.Command_textBox.LocationChanged += new System.EventHandler(this.Command_textBox_LocationChanged);
                this.Command_textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Command_textBox_KeyDown);
                // 
                // timer1
                // 
                this.timer1.Interval = 500;
                this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
                // 
                // panel2
                // 
                this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
                this.panel2.Controls.Add(this.label1);
                this.panel2.Controls.Add(this.SyncTime_button);
                resources.ApplyResources(this.panel2, "panel2");
                this.panel2.Name = "panel2";
                // 
                // label1
                // 
                resources.ApplyResources(this.label1, "label1");
                this.label1.Name = "label1";
                // 
                // SyncTime_button
                // 
                resources.ApplyResources(this.SyncTime_button, "SyncTime_button");
                this.SyncTime_button.Name = "SyncTime_button";
                this.SyncTime_button.UseVisualStyleBackColor = true;
                this.SyncTime_button.Click += new System.EventHandler(this.SyncTime_button_Click);
                // 
                // FTPPxs_Service
                // 
                this.Controls.Add(this.panel2);
                this.Controls.Add(this.CommandLine_panel);
                this.Controls.Add(this.groupBox4);
                this.Controls.Add(this.groupBox3);
                this.Controls.Add(this.groupBox1);
                this.Controls.Add(this.panel1);
                this.Controls.Add(this.paraView1);
                this.Description = "High speed FTPP-service interaction";
                this.DesignedBy = "Alex Sample";
                this.DesignedFor = "ServoOne";
                this.Guid = new System.Guid("7176b855-d419-4572-b32d-853ef7bdd383");
                this.Name = "FTPPxs_Service";
                resources.ApplyResources(this, "$this");
                this.Controls.SetChildIndex(this.paraView1, 0);
                this.Controls.SetChildIndex(this.panel1, 0);
                this.Controls.SetChildIndex(this.groupBox1, 0);
                this.Controls.SetChildIndex(this.groupBox3, 0);
                this.Controls.SetChildIndex(this.groupBox4, 0);
                this.Controls.SetChildIndex(this.CommandLine_panel, 0);
                this.Controls.SetChildIndex(this.panel2, 0);
                this.panel1.ResumeLayout(false);
                this.panel1.PerformLayout();
                this.groupBox1.ResumeLayout(false);
                this.groupBox1.PerformLayout();
                this.groupBox3.ResumeLayout(false);
                this.groupBox3.PerformLayout();
                this.groupBox4.ResumeLayout(false);
                this.CommandLine_panel.ResumeLayout(false);
                this.CommandLine_panel.PerformLayout();
                this.panel2.ResumeLayout(false);
                this.panel2.PerformLayout();
                this.ResumeLayout(false);
                this.PerformLayout();

            }

            #endregion
        }
}
