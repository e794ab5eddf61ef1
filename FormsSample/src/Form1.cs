/*
 * Runs a test sequence over and over against a drive environment on a worker thread, while the UI
 * thread shows the results. Environment event handlers and the AddLog family push formatted text
 * into a locked queue. Each timer tick drains that queue onto the top of the text box, copies the
 * pending label and progress state into the controls, and starts the next run asynchronously when
 * testing is active and the previous run has finished. testSequenceReady links the two threads:
 * the tick clears it before a run starts, TestReady sets it when the run returns, and every close
 * waits for it to be true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Apps.ComLib;
using Vendor.DriveServiceTool.Interfaces;

namespace FormsSample
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Created in InitEnvironment. Its events feed the handlers below, and InitProject builds a
        /// project on it.
        /// </summary>
        DriveServiceEnvironment env;
        /// <summary>
        /// Read only when a project is built, which first happens inside a test run. A value
        /// assigned after the constructor, as Program does from the first argument, is therefore
        /// still used.
        /// </summary>
        public string IP = "192.168.39.5";
        /// <summary>
        /// Shared between worker threads (environment events, test runs) and the UI timer, so every
        /// access locks on it.
        /// </summary>
        Queue<string> Logs = new Queue<string>();
        const string line = "-----------------------------------------------------------------------------------------------------\n";
        /// <summary>
        /// Holds the text box content only for the moment an entry is prepended during the drain
        /// loop.
        /// </summary>
        string oldText = "";

        public Form1()
        {
            // The order below matters: StopTestRequest = false enables Stop, then TestActive =
            // false disables Stop and enables Start, giving an idle form with Start and Close
            // usable.
            InitializeComponent();
            InitEnvironment();
            label_Message.Visible = false;
            label1.Visible = false;
            progressBar1.Visible = false;
            StopTestRequest = false;
            TestActive = false;
            CloseRequest = false;
        }

        #region AddLogMessagess

        public void AddLog(string Message)
        {
            // Stamps the entry with the current time, unlike the overload used for debug messages,
            // which passes the message's own time.
            AddLog(Message, DateTime.Now);
        }

        public void AddLog(string Message, DateTime time)
        {
            lock (Logs)
            {
                // Message is argument 1 and the time is argument 0, so each entry shows the
                // message line followed by its time line.
                Logs.Enqueue(string.Format("\n{1}\n{0}\n", time.ToLongTimeString(), Message));
            }
        }
        public void AddTitle(string Message)
        {
            // All three pieces are queued under one lock so no other entry can fall between them.
            // Because the drain prepends each piece, they appear in reverse order on screen:
            // closing separator, message, opening separator.
            lock (Logs)
            {
                Logs.Enqueue(line);
                Logs.Enqueue(Message + "\n");
                Logs.Enqueue(@"
-----------------------------------------------------------------------------------------------------
");
            }
        }

        public void AddText(string Message)
        {
            lock (Logs)
            {
                // No time stamp, unlike AddLog.
                Logs.Enqueue("\n" + Message);
            }
        }
        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is held while the tick runs, so a modal message box in the catch cannot
            // let more ticks re-enter. It is started again at the end of the tick, or after the
            // message box.
            timer1.Stop();
            try
            {
                // Waits at most 10 ms for the lock, so a worker that holds it cannot freeze the
                // UI. Entries that are not drained now wait for a later tick.
                if (Monitor.TryEnter(Logs, 10))
                {
                    try
                    {
                        while (Logs.Count != 0)
                        {
                            oldText = textBox1.Text;
                            // Each entry is put in front of the existing text, so the newest entry
                            // sits at the top.
                            textBox1.Text = Logs.Dequeue() + oldText;
                        }
                    }
                    finally
                    {
                        Monitor.Exit(Logs);
                    }
                }

                // Closes only when no run is in flight. Close raises FormClosing, which then
                // closes the project.
                if (testSequenceReady & CloseRequest)
                {
                    Close();
                    // Returns without restarting the timer, since the form is going away.
                    return;
                }

                // null means nothing has changed. An empty string hides the label. The value is
                // reset to null once applied, so each wait-message event is applied once.
                if (NewLabelText != null)
                {
                    // actLabelText keeps the shown text so that the progress milestone logs can
                    // name it.
                    label_Message.Text = actLabelText = NewLabelText;
                    if (NewLabelText != "")
                        label_Message.Visible = true;
                    else
                        label_Message.Visible = false;
                    NewLabelText = null;
                }


                if (progressControl.visible)
                    progressBar1.Visible = true;
                else
                    progressBar1.Visible = false;

                // Must stay within the bar's range, 0 to 100 by default since the designer sets no
                // limits. A value outside it makes the setter throw, and the catch below handles
                // that.
                progressBar1.Value = progressControl.progress;

                label1.Text = progressControl.text;

                if (progressControl.text != "")
                    label1.Visible = true;
                else
                    label1.Visible = false;

                if (TestActive & testSequenceReady)
                {
                    // Cleared before the run starts, so later ticks neither start a second run nor
                    // close the form until TestReady sets it again.
                    testSequenceReady = false;
                    // The delegate is created once and kept, because TestReady needs the same
                    // instance for EndInvoke.
                    if (test == null) test = new TestDelegate(DoOneTest);
                    test.BeginInvoke(TestReady, null);
                }

                timer1.Start();

            }
            catch (Exception ex)
            {
                // OK keeps running. Cancel closes the project and the form, once the sequence has
                // returned.
                if (!ShowExecption(ex))
                    CloseRequest = true;
                timer1.Start();
            }
        }

        #region Message box

        public void AddLogExceptionMessage(string Message)
        {
            // Nothing is logged while the error checkbox is cleared.
            if (!Message_Error) return;
            AddLog(string.Format("********************* Exception message *********************\n" +
                "{0}\n" +
                "******************************************", Message));
        }

        public void AddLogException(Exception ex)
        {
            if (!Message_Error) return;
            // Exceptions that implement IException also carry an ErrorType, which goes into the
            // header.
            if (ex is IException)
                AddLog(string.Format("********************* {3} exception *********************\n" +
                    "{0}\n" + "*** Source ***\n" + "{1}\n" + "*** Stack trace ***\n" + "{2}\n" +
                    "******************************************",
                    ex.Message, ex.Source, ex.StackTrace, (ex as IException).ErrorType.ToString()));
            else
                AddLog(string.Format("********************* Exception *********************\n" +
                "{0}\n" + "*** Source ***\n" + "{1}\n" + "*** Stack trace ***\n" + "{2}\n" +
                "******************************************",
                ex.Message, ex.Source, ex.StackTrace));
        }

        /// <summary>
        /// Show exception message on desktop and return TRUE if continue operation.
        /// </summary>
        public bool ShowExecption(Exception ex)
        {
            // Logs first, so the exception is recorded even if the box cannot be shown.
            AddLogException(ex);
            try
            {
                // Returns true only when the user picks OK.
                if (ex is IException)
                    return MessageBox.Show(this, ex.Message, (ex as IException).ErrorType.ToString() + " exception", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK;
                else
                    return MessageBox.Show(this, ex.Message, "Exception", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK;
            }
            catch
            {
                // Reached when showing the box with the form as owner throws. The same box is then
                // shown without an owner.
                if (ex is IException)
                    return MessageBox.Show(ex.Message, (ex as IException).ErrorType.ToString() + " exception", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK;
                else
                    return MessageBox.Show(ex.Message, "Exception", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK;
            }
        }

        public bool ShowExecptionMessage(string Message)
        {
            // Returns true only for OK, with the same ownerless fallback as ShowExecption.
            AddLogExceptionMessage(Message);
            try
            {
                return MessageBox.Show(this, Message, "Exception message", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK;
            }
            catch
            {
                return MessageBox.Show(Message, "Exception message", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK;
            }
        }
        #endregion

        #region Controls

        /// <summary>
        /// Plain holder that the environment progress handlers write and the timer tick reads, with
        /// no locking. Hiding it resets progress to 0 and text to an empty string.
        /// </summary>
        public class ProgressControl
        {
            private bool _visible = false;
            public bool visible
            {
                get { return _visible; }
                set
                {
                    _visible = value;
                    if (!visible)
                    {
                        progress = 0;
                        text = "";
                    }
                }
            }
            public int progress;
            public string text;
            public ProgressControl()
            {
                // Goes through the setter, so text starts as an empty string rather than null
                // before the tick reads it for label1.
                visible = false;
            }
        }

        public ProgressControl progressControl = new ProgressControl();

        #endregion


        #region Test control

        private delegate void TestDelegate();
        private TestDelegate test;

        /// <summary>
        /// Runs on a worker thread through BeginInvoke. A stop request is checked only here at
        /// entry, so a sequence that has started runs to its end.
        /// </summary>
        private void DoOneTest()
        {
            if (StopTestRequest) return;
            if (env == null || !env.IsProject)
                InitProject();
            // InitProject may have set CloseRequest when the user cancelled the build error box,
            // so no sequence starts in that case.
            if (CloseRequest) return;
            // Pre-increment: TestActive resets the count to 0, so the first title after Start
            // reads sequence 1.
            AddTitle(string.Format("##### Starting test sequence {0} #####", ++TestCount));
            IsInit = Tests.StartTest(env, this);
            // When the project is gone or StartTest returns false, it is closed and rebuilt, so
            // the next run starts from a fresh project.
            if (env == null || !env.IsProject || !IsInit)
            {
                env.Project_Close();
                InitProject();
            }
        }
        private void TestReady(IAsyncResult result)
        {
            // EndInvoke rethrows anything DoOneTest threw. Such exceptions are only logged, not
            // shown in a box.
            try { test.EndInvoke(result); }
            catch (Exception ex) { AddLogException(ex); }
            finally { testSequenceReady = true; }
        }

        /// <summary>
        /// The setter touches a button, so it must run on the UI thread. Setting it to true also
        /// ends TestActive, so the tick stops starting runs.
        /// </summary>
        public bool StopTestRequest
        {
            get { return stopTest; }
            set
            {
                stopTest = value;
                button_Stop.Enabled = !value;
                if (value) TestActive = false;
            }
        }

        private bool testActive = false;
        private int TestCount = 0;
        /// <summary>
        /// Compares against the old value, because testActive is assigned last. A change from false
        /// to true clears the output, resets the counter and clears any stop request.
        /// </summary>
        private bool TestActive
        {
            get { return testActive; }
            set
            {
                button_Stop.Enabled = value;
                if (!TestActive & value)
                {
                    textBox1.Text = "";
                    TestCount = 0;
                    StopTestRequest = false;
                }
                button_Start.Enabled = !value;
                testActive = value;
            }
        }

        private void button_Start_Click(object sender, EventArgs e)
        {
            TestActive = true;
        }
        private void button_Stop_Click(object sender, EventArgs e)
        {
            StopTestRequest = true;
        }

        private bool closeRequest = false;
        /// <summary>
        /// Only the first change to true stops testing. Close stays disabled from then on, and the
        /// tick closes the form once the running sequence returns.
        /// </summary>
        private bool CloseRequest
        {
            get { return closeRequest; }
            set
            {
                if (!CloseRequest & value)
                {
                    StopTestRequest = true;
                    TestActive = false;
                }
                button_Close.Enabled = !value;
                closeRequest = value;
            }
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            // With a run active or in flight, the close is handed to the tick.
            if (TestActive || !testSequenceReady)
                CloseRequest = true;
            else
            {
                if (env != null && env.IsProject)
                    env.Project_Close();
                this.Close();
            }
        }
        #endregion


        #region Events

        /// <summary>
        /// Always answers true. The journal flag only decides whether the question is logged.
        /// </summary>
        private bool env_BatchComLoader_AskForContinueAfterDeviceError(string device, string question)
        {
            if (!Message_Journal) return true;
            AddLog(string.Format("Question for continue after error on device {0}:\n{1}?", device, question));
            return true;
        }


        private void env_BatchComLoader_Journal(string Message)
        {
            if (!Message_Journal) return;
            AddLog(Message);
        }

        private bool env_Exception(string Message, ExceptionClassification exp)
        {
            // Passes back true for OK and false for Cancel.
            return ShowExecptionMessage(Message);
        }

        private bool env_DM5Exception(string Object, string Message, ExceptionClassification exp)
        {
            // Adds the object name after the message.
            return ShowExecptionMessage(string.Format("{0}\nObject:\n{1}", Message, Object));
        }

        private void env_ProgressEnd()
        {
            progressControl.visible = false;
        }

        /// <summary>
        /// Each milestone is logged once per progress sequence, and env_ProgressStart resets them.
        /// With strict comparisons, reports of 25, 30 and 60 log 25% at 30 and 50% at 60, but
        /// nothing at exactly 25.
        /// </summary>
        bool t25 = false, t50 = false, t75 = false;
        private void env_Progress(int ProgressInPercent)
        {

            if (ProgressInPercent > 25 && !t25)
            {
                t25 = true;
                if (Message_InfoAndWarning) AddLog("25% of \"" + actLabelText + "\"");
            }
            if (ProgressInPercent > 50 && !t50)
            {
                t50 = true;
                if (Message_InfoAndWarning) AddLog("50% of \"" + actLabelText + "\"");
            }
            if (ProgressInPercent > 75 && !t75)
            {
                t75 = true;
                if (Message_InfoAndWarning) AddLog("75% of \"" + actLabelText + "\"");
            }

            // Stored without range checks, and the timer applies it to the bar.
            progressControl.progress = ProgressInPercent;
        }

        private void env_ProgressStart(string text, bool isMarquee)
        {
            t25 = false;
            t50 = false;
            t75 = false;
            if (Message_InfoAndWarning) AddLog(text);
            // visible is set before text, because the setter clears text only when hiding.
            progressControl.visible = true;
            progressControl.text = text;
            progressControl.progress = 0;
        }

        private void env_WaitMessageOpened(string text)
        {
            // Raised off the UI thread, so the text is left for the tick to apply rather than set
            // on the label here.
            NewLabelText = text;
        }

        private void env_WaitMessageClosed(string text)
        {
            NewLabelText = "";
        }


        #endregion

        #region Init

        string NewLabelText = null;
        string actLabelText = "";
        /// <summary>
        /// Starts true, but the constructor sets it to false.
        /// </summary>
        private bool stopTest = true;
        bool testSequenceReady = true;
        bool IsInit;
        /// <summary>
        /// Defaults match the designer: Debug messages starts unchecked, while Error and Journal
        /// start checked.
        /// </summary>
        bool Message_InfoAndWarning;
        /// <summary>
        /// When set, debug messages are dropped after the type filter.
        /// </summary>
        public bool IgnoreExceptionLogging;
        bool Message_Error = true;
        bool Message_Journal = true;

        /// <summary>
        /// Called from DoOneTest on a worker thread, so the CloseRequest change, which touches
        /// controls, is marshalled to the UI thread with Invoke.
        /// </summary>
        private void InitProject()
        {
            try
            {
                env.BuildProject_ServoOne_TCP_IP(IP);
            }
            catch (Exception ex)
            {
                // OK keeps running. Cancel closes the project and the form, as the timer does
                // once the sequence has returned.
                if (!ShowExecption(ex))
                    Invoke(new MethodInvoker(delegate { CloseRequest = true; }));
            }
        }

        private void InitEnvironment()
        {
            env = new DriveServiceEnvironment();

            // Builds a folder path under the user's Personal folder and creates the folder when it
            // is missing.
            DirectoryInfo dir = new DirectoryInfo(Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CommandlineInterface_workFolder"));
            if (!dir.Exists) dir.Create();

            env.WaitMessageClosed += new WaitTextMessageHandler(env_WaitMessageClosed);
            env.WaitMessageOpened += new WaitTextMessageHandler(env_WaitMessageOpened);
            env.ProgressStart += new StartSequence(env_ProgressStart);
            env.Progress += new ProgressSequence(env_Progress);
            env.ProgressEnd += new EndSequence(env_ProgressEnd);
            env.DM5Exception += new DmObjectExceptionHandler(env_DM5Exception);
            env.Exception += new SystemExceptionHandler(env_Exception);
            env.DebugMessageAdded += new DebugMessageHandler(env_DebugMessageAdded);

            // Events for progress text, device-error questions and the journal all feed the same
            // log queue.
            env.ProgressTextChanged += new TextSequence(env_ProgressTextChanged);
            env.BatchComLoader_AskForContinueAfterDeviceError += new Question(env_BatchComLoader_AskForContinueAfterDeviceError);
            env.BatchComLoader_Journal += new journalDelegate(env_BatchComLoader_Journal);
        }

        private void env_ProgressTextChanged(string text)
        {
            // A text change counts as a new progress start: milestones reset, progress returns to
            // 0, and the text is logged when info messages are enabled.
            env_ProgressStart(text, false);
        }

        private void env_DebugMessageAdded(string sew, IMessage msg)
        {
            // Each listed type is dropped when its checkbox is cleared. Types not listed always
            // pass.
            switch (msg.Type)
            {
                case MessageSewerage.info:
                    if (!Message_InfoAndWarning) return;
                    break;
                case MessageSewerage.warrning:
                    if (!Message_InfoAndWarning) return;
                    break;
                case MessageSewerage.Information:
                    if (!Message_InfoAndWarning) return;
                    break;
                case MessageSewerage.Error:
                    if (!Message_Error) return;
                    break;
                case MessageSewerage.exception:
                    if (!Message_Error) return;
                    break;
            }
            // The type name goes into the header, and the entry carries the message's own time.
            if (!IgnoreExceptionLogging)
                AddLog(string.Format("--------------------- {3} message ---------------------\n" +
                "{0}\nObject:\n{1}\nPosition:\n{2}\n------------------------------------------",
                            msg.Description, msg.Object, msg.Position, msg.Type), msg.Time);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While a sequence still runs, the close is deferred until it returns.
            if (!testSequenceReady)
            {
                // Cancelling keeps the form open, and CloseRequest lets the tick close it once
                // testSequenceReady is true.
                e.Cancel = true;
                CloseRequest = true;
                return;
            }
            // Otherwise the project is closed before the form goes.
            if (env != null)
                env.Project_Close();
        }
        #endregion

        private void _Message_InfoAndWarning_CheckedChanged(object sender, EventArgs e)
        {
            // These flags are read by environment event handlers on other threads without a lock.
            Message_InfoAndWarning = _Message_InfoAndWarning.Checked;
        }

        private void _Message_Error_CheckedChanged(object sender, EventArgs e)
        {
            Message_Error = _Message_Error.Checked;
        }

        private void _Message_Journal_CheckedChanged(object sender, EventArgs e)
        {
            Message_Journal = _Message_Journal.Checked;
        }

    }
}
