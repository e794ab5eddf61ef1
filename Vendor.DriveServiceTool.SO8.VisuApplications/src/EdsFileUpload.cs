/*
 * Reads an EDS configuration file from the connected drive one line at a time and writes it to a
 * local file. The start button checks the device-side control parameter, writes 10 to COM_CFG_File
 * and calls StartUploadSequence. StartUploadSequence requests the first line, opens a writer on
 * the path in textBox1 and starts a poll timer that ticks every 50 ms. On each tick
 * SingleUploadSequence reads the control value, appends a ready line to the file and requests the
 * next one. StopUpload is the shared teardown used by the stop button, by completion, by closing
 * the document and by online-state changes. The Line property switches the controls between the
 * idle and running layouts.
 */
namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.ParaControlLibrary;

    /// <summary>
    /// Visualization for the uploading of the CAN configuration file (*.EDS).
    /// </summary>
    public partial class EdsFileUpload : SignedAppli
    {
        #region private/protected fields
        /// <summary>
        /// Control and status parameter of the transfer. It is written with 2 to request a line and
        /// with 0 to abort, and it is read each tick to get the device state.
        /// </summary>
        private ISubPara COM_CAN_EDSCtrl;
        /// <summary>
        /// Each line arrives in two parts: element 0 of the COM_CAN_EDS_StrPtr array is followed by
        /// element 1.
        /// </summary>
        private ISubPara COM_CAN_EDS_StrPtr_0;
        private ISubPara COM_CAN_EDS_StrPtr_1;
        /// <summary>
        /// Written with 10 before every upload to select the EDS file upload.
        /// </summary>
        private ISubPara COM_CFG_File;

        private FTPP_NameOfDeviceFile dialog;

        /// <summary>
        /// Backing field for Line: the number of lines written so far, and 0 while idle.
        /// </summary>
        private int line; //aktuell hochgeladen Zeile
        /// <summary>
        /// Kept open across timer ticks and null whenever no upload is running. Text is appended
        /// with Write rather than WriteLine, so any line breaks come only from the device strings.
        /// </summary>
        private StreamWriter writer; //Zum schreiben des letzten hochgeladenen Strings muss der StreamWriter global eingerichtet werden
        /// <summary>
        /// Wraps timer1. It is created on the first start and reused for later uploads.
        /// </summary>
        private ITimerController statusTimer;
        #endregion

        #region ctors
        /// <summary>
        /// Builds only the controls. No parameters are bound and no event hooks are set here.
        /// </summary>
        public EdsFileUpload()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Binds to the given group through the base class, then init creates the controls and
        /// resolves the parameters.
        /// </summary>
        public EdsFileUpload(IDmObject group)
            : base(group)
        {
            this.init();
        }

        /// <summary>
        /// Wird von kommandozeile_ausfuehren aufgerufen
        /// </summary>
        /// <param name="args">args[0] = TextID der Diagnoseseite (Application)</param>
        public EdsFileUpload(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        #endregion

        #region methods
        /// <summary>
        /// Looks up the parameters by name, so COM_CAN_EDS_StrPtr must have at least two elements.
        /// Going offline or closing the document then aborts a running upload through StopUpload.
        /// </summary>
        private void InitParameter()
        {
            this.ParaSet.AfterOnlineStateChanged += this.ParaSet_AfterOnlineStateChanged;
            this.COM_CAN_EDSCtrl = this.ParaSet.Parameter("COM_CAN_EDSCtrl")[0];
            this.COM_CAN_EDS_StrPtr_0 = this.ParaSet.Parameter("COM_CAN_EDS_StrPtr")[0];
            this.COM_CAN_EDS_StrPtr_1 = this.ParaSet.Parameter("COM_CAN_EDS_StrPtr")[1];
            this.COM_CFG_File = this.ParaSet.Parameter("COM_CFG_File")[0];

            this.AfterDocumentClosed += this.EdsFileUpload_AfterDocumentClosed;
        }

        /// <summary>
        /// Each step is guarded. A failed write of 0 to the device, for example while offline, is
        /// swallowed so that the local cleanup still runs. Local failures are only logged as
        /// warnings. Setting Line to 0 restores the idle layout.
        /// </summary>
        private void StopUpload()
        {
            try
            {
                this.COM_CAN_EDSCtrl.DirectAsInt = 0;
            }
            catch {}
            try
            {
                if (this.statusTimer != null)
                {
                    this.statusTimer.Stop();
                }
                if (this.writer != null)
                {
                    this.writer.Close();
                    this.writer = null;
                }
                this.Line = 0;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void EdsFileUpload_AfterDocumentClosed(IDocument document)
        {
            this.StopUpload();
        }

        private void ParaSet_AfterOnlineStateChanged(IDmObject obj)
        {
            this.StopUpload();
        }

        /// <summary>
        /// If any step fails, the error is logged as a warning and the view tries to close itself.
        /// A second failure is logged too.
        /// </summary>
        private void init()
        {
            try
            {
                this.InitializeComponent();
                this.dialog = new FTPP_NameOfDeviceFile();
                this.ParaView = this.paraView1;
                this.paraView1.ParentControl = this;
                this.InitParameter();
                // Der Standard-Ordner (per INI,Registry oder Memory zu setzen) wird proggrammatisch gesetzt - auch wenns jetzt TOOL-GEZIELT ist
                this.saveFileDialog1.InitialDirectory = this.EdsFileDefaultDir;
                // Erstmal Wald vor lauter Baeumen nicht sehen - jetzt gibbet einen Default-Namen (Exclusive... Name des Devices + SW-Version
                this.saveFileDialog1.FileName = this.EdsFileDefaultName;
                // textBox1 holds the target path that StartUploadSequence opens. It starts as the
                // default path, and the save dialog replaces it.
                this.textBox1.Text = this.EdsFileDefaultPath;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
                try
                {
                    this.Close();
                }
                catch (Exception ex2)
                {
                    BService.Instance.MessageCollection.AddWarning(ex2);
                }
            }
        }

        /// <summary>
        /// Searches backward from ParaSet for the enclosing device and builds
        /// "&lt;TextId&gt;_&lt;SwVersionString&gt;.EDS". For example, TextId "X" and version "1.2"
        /// give "X_1.2.EDS" before ConvertToFileName is applied.
        /// </summary>
        private string EdsFileDefaultName
        {
            get
            {
                var dev = this.ParaSet.SearchBackward(typeof(IParaDevice)) as IParaDevice;
                return BService.Instance.Directories.ConvertToFileName(string.Format("{0}_{1}.EDS", dev.TextId, dev.SwVersionString));
            }
        }

        private string EdsFileDefaultDir
        {
            get
            {
                return BService.Instance.Directories.DirDocuments_DeviceSettings;
            }
        }

        private string EdsFileDefaultPath
        {
            
            get
            {
                return System.IO.Path.Combine(this.EdsFileDefaultDir, this.EdsFileDefaultName);
            }
        }

        /// <summary>
        /// Only an OK result replaces the path. Cancelling keeps the current text.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.textBox1.Text = this.saveFileDialog1.FileName;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void button_StartUpload_Click(object sender, EventArgs e)
        {
            try
            {
                // The values -1 through 2 allow a new start. A value of 3 means an upload is
                // already running, so the user is told to try later. Any other value falls through
                // and starts.
                switch (this.COM_CAN_EDSCtrl.DirectAsInt)
                {
                    case -1:
                    case 0:
                    case 1:
                    case 2:
                        break; // Start ist möglich
                    case 3: // StartCAN_Upload is running: STOP Options
                        MessageBox.Show(this.FindForm(), Resource1.EDS_Info_TryAgainLater, GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                }
                // Records whether change detection was on, so that the finally block switches it
                // back on after COM_CFG_File is written.
                bool withoutAsking = false; 
                if (this.COM_CAN_EDSCtrl.com.ParameterChangesDetectionEnabled)
                {
                    this.COM_CAN_EDSCtrl.com.ParameterChangesDetectionEnabled = false;
                    withoutAsking = true;
                }
                try
                {
                    // 10 = EDS_File_Upload
                    this.COM_CFG_File.DirectAsInt = 10;
                }
                finally
                {
                if (withoutAsking)
                    this.COM_CFG_File.com.ParameterChangesDetectionEnabled = true;
                }
                this.StartUploadSequence();
            }
            catch (Exception ex)
            {
                // Any failure, including the read of the control parameter or the file creation in
                // StartUploadSequence, is logged and the user is asked to try again later.
                BService.Instance.MessageCollection.AddWarning(ex);
                MessageBox.Show(this.FindForm(), Resource1.EDS_Info_TryAgainLater, GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// True at user level ExpertDebugger1 and above. While an upload runs, Line then shows
        /// label2 instead of the marquee bar.
        /// </summary>
        private bool gif
        {
            get
            {
                return BService.Instance.GlobalUserLevel >= UserLevel.ExpertDebugger1;
            }
        }

        /// <summary>
        /// The setter drives the layout. For example, a value of 5 disables the select and start
        /// buttons, shows the stop button and line labels with "5", and shows either progressBar1
        /// or label2 depending on gif. A value of 0 or less re-enables both buttons and hides all
        /// of these controls.
        /// </summary>
        private int Line
        {
            get
            {
                try {return this.line;}
                catch {return 0;};
            }
            set
            {
                this.line = value;
                
                if (value > 0)
                {
                    this.button_SelectFile.Enabled = button_StartUpload.Enabled = false;
                    this.button_StopUpload.Visible = this.label_Line.Visible = this.label_LineText.Visible = true;
                    this.progressBar1.Visible = !this.gif;
                    this.label2.Visible = this.gif;
                    
                    this.label_Line.Text = value.ToString();
                }
                else
                {
                    this.button_SelectFile.Enabled = button_StartUpload.Enabled = true;
                    this.label2.Visible = this.button_StopUpload.Visible = this.label_Line.Visible = this.label_LineText.Visible = this.progressBar1.Visible = false;
                }
            }
        }

        private void StartUploadSequence()
        {
            // Resets the layout and closes any writer left from an earlier run before a new file
            // is opened.
            this.Line = 0;
            if (this.writer != null)
            {
                this.writer.Close();
                this.writer = null;
            }
            try
            {
                // Change detection is turned off only for the write. It is turned on again in
                // finally only if it was on before, so the previous setting is restored even when
                // the write throws.
                bool withoutAsking = false;
                if (this.COM_CAN_EDSCtrl.com.ParameterChangesDetectionEnabled)
                {
                    this.COM_CAN_EDSCtrl.com.ParameterChangesDetectionEnabled = false;
                    withoutAsking = true;
                }
                try
                {
                // 2 = NextLine_Upload
                this.COM_CAN_EDSCtrl.DirectAsInt = 2;
                }
                finally
                {
                if (withoutAsking)
                    this.COM_CAN_EDSCtrl.com.ParameterChangesDetectionEnabled = true;
                }
            }
            catch
            {
                // If the request cannot be written, no file is created and the timer is not
                // started.
                MessageBox.Show(this.FindForm(), Resource1.EDS_Info_TryAgainLater, GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return; // no further action because it won't work
            }
            // Creates or overwrites the file at the path in textBox1. Any exception here reaches
            // the handler in button_StartUpload_Click.
            this.writer = File.CreateText(this.textBox1.Text);
            if (this.statusTimer == null)
            {
                this.statusTimer = BService.Instance.GetTimerController(this.timer1, this);
            }
            // Polling begins here. Line stays 0 until the first line arrives.
            this.statusTimer.Start();
        }
        
        /// <summary>
        /// Reads the control state once per tick. -1 means device error, 1 means a line is ready, 0
        /// means transfer complete, 2 means the device is still busy and polling continues. Returns
        /// true when the next line was requested or the device is busy. Any other value returns
        /// false, which ends polling without a message.
        /// </summary>
        private bool SingleUploadSequence()
        {
            // Get the transfer status (and action!)
            switch (this.COM_CAN_EDSCtrl.DirectAsInt)
            {
                case -1:
                    MessageBox.Show(this.FindForm(), Resource1.EDS_Error_General, GeneralRessources.Text.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;
                case 2:
                    return true;
                case 1: 
                    // Both parts are joined and written as a single chunk.
                    this.writer.Write(this.COM_CAN_EDS_StrPtr_0.DirectAsString + this.COM_CAN_EDS_StrPtr_1.DirectAsString);
                    // Increments through the setter, so the first line (Line becomes 1) switches
                    // the controls into the running layout.
                    ++this.Line;
                    bool withoutAsking = false;
                    if (this.COM_CAN_EDSCtrl.com.ParameterChangesDetectionEnabled)
                    {
                        this.COM_CAN_EDSCtrl.com.ParameterChangesDetectionEnabled = false;
                        withoutAsking = true;
                    }
                    try
                    {
                        this.COM_CAN_EDSCtrl.DirectAsInt = 2; // Get next line 
                    }
                    finally
                    {
                    if (withoutAsking)
                        this.COM_CAN_EDSCtrl.com.ParameterChangesDetectionEnabled = true;
                    }
                    return true;
                case 0:
                    // Completion: StopUpload writes 0, closes the writer and resets the layout
                    // before the message is shown.
                    this.StopUpload();
                    MessageBox.Show(this.FindForm(), Resource1.EDS_Info_UploadReady, GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
            }
            return false; // unknown return value
        }
        #endregion

        /// <summary>
        /// The timer is stopped while the device is polled and restarted only when
        /// SingleUploadSequence returns true. If Stop returns false, the tick returns at once.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
                try
                {
                    if (!this.statusTimer.Stop())
                        return;
                    if (this.SingleUploadSequence())
                        this.statusTimer.Start();
                }
                catch (Exception ex)
                {
                    // The result of ProceedException decides whether polling stays enabled after
                    // an error.
                    this.statusTimer.Enabled = BService.Instance.ProceedException(ex, this);
                }
            // case ready - even by user or by retry error
            try
            {
                // Once the timer is no longer enabled, any writer that is still open is closed.
                // This covers errors and unknown states. On completion and on manual stop,
                // StopUpload has already set the writer to null.
                if (!statusTimer.Enabled && this.writer != null)
                {
                    this.writer.Close();
                    this.writer = null;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Aborts the upload on the device and resets the local state.
        /// </summary>
        private void button_StopUpload_Click(object sender, EventArgs e)
        {
            this.StopUpload();
        }
    }
}
