using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Logs the tests to a text file.
    /// </summary>
    public class BTestLog_TextWriter : ITestLog, IDisposable
    {
        #region Properties

        private StringBuilder _stringbuilder;
        private FileInfo _file;
        private System.IO.TextWriter _writer;


        /// <summary>
        /// Gets or sets the text builder to which the test log will be written.
        /// This property overrides the File property.
        /// </summary>
        public StringBuilder Stringbuilder
        {
            get { return _stringbuilder; }
            set { _stringbuilder = value; }
        }

        /// <summary>
        /// Gets or sets the path of the test log file.
        /// </summary>
        public System.IO.FileInfo File
        {
            get { return _file; }
            set { _file = value; }
        }

        /// <summary>
        /// Gets or sets the TextWriter to which the test log will be written.
        /// This property is assigned automatically after <see cref="Open"/> is called and released by
        /// calling <see cref="Close"/>.
        /// </summary>
        public System.IO.TextWriter Writer
        {
            get { return _writer; }
            set { _writer = value; }
        }

        #endregion
        #region Construction

        /// <summary>
        /// Creates e test log.
        /// </summary>
        public BTestLog_TextWriter()
        {
        }

        #endregion

        /// <summary>
        /// Initializes a test log specifying the .txt file.
        /// </summary>
        /// <param name="FilePath">The path of the .txt file.</param>
        public BTestLog_TextWriter(string FilePath)
            : this()
        {
            _file = new FileInfo(FilePath);
        }

        /// <summary>
        /// Initializes a test log specifying a StringBuilder to write the protocol.
        /// </summary>
        /// <param name="builder">The StringBuilder to which the test log will be written.</param>
        public BTestLog_TextWriter(StringBuilder builder)
            : this()
        {
            _stringbuilder = builder;
        }

        /// <summary>
        /// Opens a test log.
        /// Do not forget to call <see cref="Close"/>!
        /// </summary>
        public void Open()
        {
            if (_file != null && _writer == null)
            {
                _writer = _file.CreateText();
            }
            else if (_stringbuilder != null && _writer == null)
            {
                _writer = new StringWriter(_stringbuilder);
            }
        }


        /// <summary>
        /// Actually writes the result text in the correct order to the log
        /// </summary>
        public void Close()
        {
            if (_writer != null)
            {
                 try
                {

                     // Results are keyed by the time each test ended and written newest first, so
                     // the file order is the reverse of completion order.
                     List<DateTime> keys = new List<DateTime>(closeResults.Keys);

                     // compare reverses the usual DateTime order: later times sort first.
                     keys.Sort(compare);

                     foreach (DateTime key in keys)
                         Writer.WriteLine(closeResults[key]);
                }
                finally
                {
                    _writer.Close();
                    _writer = null;
                }
            }
        }
        private int compare(DateTime first, DateTime second)
        {
            if (first > second)
                return -1;
            else if (first < second)
                return 1;
            else
                return 0;
        }

        /// <summary>
        /// Writes the test log header with the given title.
        /// </summary>
        /// <param name="title">The title of the test log entry.</param>
        /// <param name="intro">An introduction to the test log entry.</param>
        public void SetTestLogTitle(string title, string intro)
        {

            // The header is written straight to Writer, so Open must have been called before this,
            // or Writer is null.
            Writer.WriteLine("================================================================================");
            Writer.WriteLine("");
            Writer.WriteLine("                             T E S T  L O G");
            Writer.WriteLine("");
            Writer.WriteLine("================================================================================");

            Writer.WriteLine("Date:         {0}", DateTime.Now);
            Writer.WriteLine("Company       {0}", OEM_Resources.OEM.CompanyName);
            Writer.WriteLine("Tester:       {0}", Environment.UserName);
            Writer.WriteLine("Machine:      {0}", Environment.MachineName);
            Writer.WriteLine("OS:           Windows {0}", Environment.OSVersion);
            Writer.WriteLine("Cores:        {0}", Environment.ProcessorCount);
            Writer.WriteLine("System:       {0} bit", Environment.Is64BitOperatingSystem ? 64 : 32);
            Writer.WriteLine("Process:      {0} bit", Environment.Is64BitProcess ? 64 : 32);
            Writer.WriteLine("Object:       {0}", OEM_Resources.OEM.ProgramName);
            Writer.WriteLine("ALVERO Version:  {0}", BService.KernelVersion);
            Writer.WriteLine("Culture:      {0}", ((IBaseService)BService.Instance).UiCulture);
            Writer.WriteLine(".NET runtine version {0}", Environment.Version);

            Writer.WriteLine("");
            Writer.WriteLine("");
            Writer.WriteLine("*********************************************************************************");
            Writer.WriteLine("");
            Writer.WriteLine("              "+ title);
            Writer.WriteLine("");
            Writer.WriteLine(intro);

            Writer.WriteLine("");
            Writer.WriteLine("*********************************************************************************");

        }

        int _testLevel;

        private int TestLevel
        {
            get { return _testLevel; }
            set { _testLevel = value; }
        }

        int _indent = 4;
        public int Indent
        {
            get { return _indent; }
            set { _indent = value; }
        }

        /// <summary>
        /// Spaces equal to Indent times TestLevel. For example, Indent 4 at level 2 gives 8 spaces.
        /// </summary>
        private string LevelIndent
        {
            get
            {
                string out_indent = "";
                for (int n = 0; n < Indent; n ++)
                {
                    for (int i = 0; i < TestLevel; i++)
                    {
                        out_indent = out_indent + " ";
                    }
                }
                return out_indent;
            }
        }

        /// <summary>
        /// Start time per "&lt;level&gt;&lt;title&gt;"; the first start wins, and a later start
        /// with the same key is ignored.
        /// </summary>
        Dictionary<string, DateTime> testStart = new Dictionary<string, System.DateTime>();
        /// <summary>
        /// Keyed by end time, so two results may not share a timestamp (see SetTestEnd).
        /// </summary>
        Dictionary<DateTime, string> closeResults = new Dictionary<DateTime, string>();

        /// <summary>
        /// Gets called, when a test starts.
        /// </summary>
        /// <param name="title">The title of the test log entry.</param>
        /// <param name="intro">An introduction to the test log entry.</param>
        /// <param name="testStepCount">How many steps are to be carried out in the test.</param>
        public void SetTestStart(int Level, string title, string intro, int testStepCount, TestEffort effort, TestType testType)
        {
            string key = Level.ToString() + title;

            if (!testStart.Keys.Contains(key))
            {
                testStart.Add(Level.ToString() + title, System.DateTime.Now);
            }
        }



        /// <summary>
        /// Gets called, when a test has finished.
        /// </summary>
        /// <param name="title">The title of the test log entry.</param>
        /// <param name="intro">An introduction to the test log entry.</param>
        /// <param name="StepName"> A string list of test steps names.</param>
        /// <param name="StepResults"> A TestResult list for each step</param>
        /// <param name="StepMessages"> The messages of each step.</param>
        public void SetTestEnd(int Level, string title, string intro, String[] StepName, TestResult[] StepResults, IList<IMessage[]> StepMessages)
        {
            // Tests with no steps, or with only NotExecuted results, are left out of the log
            // completely.
            if (StepName.Length == 0)
                return;

            bool ProtocolIt = false;

            foreach (TestResult result in StepResults)
            {
                ProtocolIt |= (result != TestResult.NotExecuted);
            }
            if (!ProtocolIt)
                return;

            StringBuilder stringbuilder = new StringBuilder();
            // Each test is formatted into its own buffer and only written out when Close runs,
            // which allows the newest-first ordering. This local Writer hides the Writer property.
            TextWriter Writer = new StringWriter(stringbuilder);

            TestLevel = Level;

            // Throws KeyNotFoundException if SetTestStart was never called with the same level and
            // title.
            DateTime start = testStart[Level.ToString() + title];

            Writer.WriteLine("\n");
            Writer.WriteLine(LevelIndent + "--------------------------------------------------------------------------------");
            Writer.WriteLine(LevelIndent + "  T E S T :   " + title);
            Writer.WriteLine(LevelIndent + intro);
            Writer.WriteLine(LevelIndent + "--------------------------------------------------------------------------------");
            Writer.WriteLine(LevelIndent + "Start at:   " + start.ToString());
            Writer.WriteLine(LevelIndent + "End at:     " + DateTime.Now.ToString());

            Writer.WriteLine(LevelIndent + "Results:");


            for (int n = 0; n < StepName.Length; n++)
            {
                // These placeholders stay in place when the arrays are shorter than StepName.
                string stepName = "?? step " + n + " ??";
                TestResult stepResult = TestResult.NotExecuted;
                IMessage[] stepMessages = new IMessage[0];

                /* Step Name and Step Result are just log it and continue if there are any
                   exceptions thrown when accessing it. These are crucial information of the
                   test log, hence the exception are neglegted. */

                try
                {
                    stepName = StepName[n];
                }
                catch
                {}

                try
                {
                    stepResult = StepResults[n];
               }
                catch
                {}

                /* Step messages are not a crucial info in terms of functional
                   exception. Nevertheless, they could provide additional usfull
                   informations, hence the exception could be logged. */

                try
                {
                    if (StepMessages != null)
                    {
                        stepMessages = StepMessages[n];
                    }
                }
                catch
                {}

                // Index is right-aligned to width 4 and the result to width 10, so the step names
                // line up.
                Writer.WriteLine(LevelIndent+ "{0,4}  {1,10}    {2}", n, stepResult, stepName);
                foreach (IMessage message in stepMessages)
                {
                    Writer.WriteLine(LevelIndent + "-- {0} -- {1}: {2} ---> Object: {3} ---> Position: {4}", message.Time.ToShortTimeString(), message.TypeDetailed, message.Description, message.Object, message.Position);
                }
            }
            Writer.Close();

            // DateTime.Now can repeat within its resolution. The sleep tries to move to a new tick
            // before the key is added again, and if the time has not changed the key is moved on by a tick.
            if (closeResults.ContainsKey(DateTime.Now))
                ((IBaseService)BService.Instance).Sleep(1);

            DateTime endTime = DateTime.Now;
            while (closeResults.ContainsKey(endTime))
                endTime = endTime.AddTicks(1);

            closeResults.Add(endTime, stringbuilder.ToString());
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Only releases the writer; buffered results are not written here, so skipping Close loses
        /// them.
        /// </summary>
        public virtual void Dispose(bool dispose)
        {
            if (dispose)
            {
                if (_writer != null)
                {
                    _writer.Dispose();
                    _writer = null;
                }
                GC.SuppressFinalize(this);
            }
        }

        #endregion






    }
}
