/*
 * Writes log lines to a file and can mirror them to trace listeners, with one shared instance
 * reached through Instance. Until a file name with an existing folder is set, entries go to a
 * static in-memory cache; Flush and the path constructor replay that cache once a name exists.
 * Establish and EstablishNew pick a path, falling back to DefaultPath, optionally delete the old
 * file and install a new shared instance. Each write appends timestamped lines under a short lock,
 * and an entry whose write can't get the lock stays queued.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows;

namespace InstallerBase
{
    /// <summary>
    /// logger class/application
    /// </summary>
    public partial class MessageLogger : IDisposable
    {
        /// <summary>
        /// Static, so entries logged before any file is named survive a switch to a new instance
        /// and are replayed by its Flush.
        /// </summary>
        private static List<string> logCache = new List<string>();
        private bool _details;
        private static TraceListener _Tracer = null;

        public static string DefaultPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "_GlobalSetupManagerLogger.txt");
        private static string _fullLoggerPath = DefaultPath;

        /// <summary>
        /// Falls back to FullLoggerPath if entries are cached and no file is named. Replays a
        /// snapshot at Info level (cached Error and Warning lines keep only their text prefix),
        /// then removes just that many leading entries, so lines re-cached during replay are kept.
        /// </summary>
        public void Flush()
        {
            if (logCache.Count != 0 && LoggerFileName == "")
            {
                LoggerFileName = FullLoggerPath;
            }
            string[] cachedLines = logCache.ToArray();
            foreach (string logger in cachedLines)
            {
                AddLogText(LogLevel.Info, logger); 
            }
            logCache.RemoveRange(0, cachedLines.Length);
        }
        public static void RemoveLoggerText()
        {
            RemoveLoggerText(DefaultPath);
        }
        private bool _doLog = true;






        #region initialization
        #region initialization
        public bool DoLog
        {
            get { return _doLog; }
            set { _doLog = value; }
        }


        public static bool LoggerAppend
        {
            get;
            set;
        }

        public bool Details
        {
            get { return _details; }
            set { _details = value; }
        }

        public MessageLogger()
        {
        }
        /// <summary>
        /// Names the file first, so the following Flush writes the shared cache into it.
        /// </summary>
        public MessageLogger(string FullLogFilePath)
        {
            LoggerFileName = FullLogFilePath;
            Flush();
        }
        public static MessageLogger Establish()
        {
            return Establish(DefaultPath);
        }
        public static MessageLogger EstablishNew()
        {
            return EstablishNew(DefaultPath);
        }
        /// <summary>
        /// An empty path, a path whose folder is missing, or one that throws while being checked
        /// falls back to DefaultPath; the file is deleted unless LoggerAppend is true. The new
        /// instance starts with DoLog on and Details off.
        /// </summary>
        public static MessageLogger Establish(string path)
        {
            try
            {
                if (path == null || path == "" || !new DirectoryInfo(Path.GetDirectoryName(path)).Exists)
                    path = DefaultPath;
            }
            catch
            {
                path = DefaultPath;
            }

            if(!LoggerAppend)
                RemoveLoggerText(path);
            MessageLogger newLogger = new MessageLogger(path);
            Instance = newLogger;
            return newLogger;
        }
        /// <summary>
        /// Uses the same path rules as Establish but deletes the old file regardless of
        /// LoggerAppend.
        /// </summary>
        public static MessageLogger EstablishNew(string path)
        {
            try
            {
                if (path == null || path == "" || !new DirectoryInfo(Path.GetDirectoryName(path)).Exists)
                    path = DefaultPath;
            }
            catch
            {
                path = DefaultPath;
            }
            
            RemoveLoggerText(path);
            MessageLogger newLogger = new MessageLogger(path);
            Instance = newLogger;
            return newLogger;
        }
        /// <summary>
        /// Ignores empty names and swallows any error from the delete.
        /// </summary>
        public static void RemoveLoggerText(string path)
        {
            try
            {
                if (path == null || path == "")
                {
                    return;
                }
                FileInfo fi = new FileInfo(path);
                if (fi.Exists)
                    fi.Delete();
            }
            catch
            { }
        }
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Only detaches the static trace listener, which stops tracing for every instance.
        /// </summary>
        protected virtual void Dispose(bool all)
        {
            TracerActive = false;
        }
        #endregion initialization
        #endregion initialization




        /// <summary>
        /// Lazily creates an unnamed logger, which caches entries until a file name is set.
        /// </summary>
        public static MessageLogger Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new MessageLogger();
                return _instance;
            }
            set
            {
                _instance = value;
            }
        }

        private string loggerFileName = "";
        public string LoggerFileName
        {
            get { return loggerFileName; }
            // Keeps the old name when the value is empty, its folder doesn't exist, or the path
            // can't be parsed.
            set
            {
                try
                {
                    if (value == null || value == "")
                    {
                        return;
                    }
                    if (new DirectoryInfo(Path.GetDirectoryName(value)).Exists)
                        loggerFileName = value;
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Per-instance queue of formatted entries waiting for the file, guarded by locking the
        /// list itself, while semaphore serialises the file writes.
        /// </summary>
        private List<string> cache = new List<string>();
        /// <summary>
        /// same as lock
        /// </summary>
        object semaphore = new object();

        private void AddLogText(LogLevel level, string text)
        {
            // Debug entries are dropped unless Details is on, before they reach either the cache
            // or the file.
            if (level == LogLevel.Debug && !Details)
            {
                return;
            }

            try
            {
                if (string.IsNullOrEmpty(text))
                {
                    return;
                }


                if (DoLog)
                {
                    // Without a file name, entries go to the static cache and return early; only
                    // Error and Warning get a prefix, as in "Error: text".
                    if (loggerFileName == "")
                    {
                        if (level == LogLevel.Error || level == LogLevel.Warning)
                        {
                            text = level.ToString() + ": " + text;
                        }

                        logCache.Add(text);
                        return;
                    }
                    else
                    {
                        if (level == LogLevel.Error)
                        {
                            Console.Beep();
                        }
                        lock (cache)
                        {
                            cache.Add(level.ToString() + " -- " + text);
                        }
                        // Waits at most 20 ms for the write lock; on timeout the entry stays in
                        // cache until a later call gets the lock, so lines can reach the file
                        // late.
                        if (System.Threading.Monitor.TryEnter(semaphore, 20))
                        {
                            try
                            {
                                String[] localCache;
                                lock (cache)
                                {
                                    localCache = cache.ToArray();
                                    cache.Clear();
                                }

                                if (!string.IsNullOrEmpty(LoggerFileName))
                                {
                                    using (StreamWriter log = new StreamWriter(LoggerFileName, true, Encoding.ASCII))
                                    {
                                        foreach (string sCache in localCache)
                                        {
                                            // The timestamp is taken at write time, not when the
                                            // entry was queued, giving lines like "<now> -- Error
                                            // -- text".
                                            string str = DateTime.Now.ToString() + " -- " + sCache;
                                            log.WriteLine(str);
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                Monitor.Exit(semaphore);
                            }
                        }
                    }
                }

                // Tracing runs even when DoLog is off, but entries cached for lack of a file name
                // returned above and are not traced.
                if (TracerActive)
                {
                    try
                    {
                        // UserAsk and UserAnswer match none of these branches and are not traced.
                        if (level == LogLevel.Error)
                            Trace.TraceError(text);
                        else if (level == LogLevel.Warning)
                            Trace.TraceWarning(text);
                        else if (level == LogLevel.Log || level == LogLevel.Debug || level == LogLevel.Info)
                            Trace.TraceInformation(text);
                    }
                    catch
                    { }
                }
            }
            catch
            {
            }
        }

        public static bool TracerActive
        {
            get { return _Tracer != null; }
            // True adds a new FormTraceListener to the global Trace listeners; false flushes,
            // removes and closes it. Setting the current state again does nothing.
            set 
            {
                if (value != TracerActive)
                {
                    if (value)
                    {
                        TraceListenerCollection tlc = System.Diagnostics.Trace.Listeners;
                        _Tracer = new FormTraceListener();
                        tlc.Add(_Tracer);
                    }
                    else
                    {
                        System.Diagnostics.Trace.Flush();
                        System.Diagnostics.Trace.Listeners.Remove(_Tracer);
                        _Tracer.Close();
                        _Tracer = null;
                    }
                }
            }
        }


        #region logging functions
        #region logging functions
        public void AddLog(string logEntry)
        {
            AddLog(LogLevel.Log, logEntry);
        }
        public void AddLog(LogLevel level, string logEntry)
        {
            AddLogText(level, logEntry);
        }
        public void AddDetailsInfo(string info)
        {
            if (Details)
                AddLog(LogLevel.Info, info);
        }
        public void AddUserAsk(string question)
        {
            AddLog(LogLevel.UserAsk, question);
        }
        public void AddUserAnswer(object answer)
        {
            // answer must not be null, because ToString runs before AddLogText's catch can apply.
            AddLog(LogLevel.UserAnswer, answer.ToString());
        }
        public void AddLog(Exception ex)
        {
            AddLog(LogLevel.Error, ex);
        }
        public void AddLog(LogLevel level, Exception ex)
        {
            AddLog(level, GetExceptionText(ex, Details));
        }

        public void AddLog(string info, LogLevel level, Exception ex)
        {
            AddLog(level, info + ":\r\n" + GetExceptionText(ex, Details));
        }

        /// <summary>
        /// Without details, returns only the message. With details, each inner message follows on a
        /// " ---&gt; " line and then the outer stack trace; an outer "A" wrapping "B" gives "A\r\n
        /// ---&gt; B\r\nStack:..." If building the text throws, the text of that failure is
        /// returned instead.
        /// </summary>
        public static string GetExceptionText(Exception ex, bool showDetails)
        {
            try
            {
                string txt = ex.Message;
                if (showDetails)
                {
                    for (Exception iex = ex.InnerException; iex != null; iex = iex.InnerException)
                    {
                        txt += "\r\n ---> ";
                        txt += iex.Message;
                    }
                }
                if (showDetails)
                {
                    txt += "\r\nStack:\r\n" + ex.StackTrace;
                }
                return txt;
            }
            catch (Exception ex1)
            {
                return ex1.Message + "Stack:\r\n" + ex1.StackTrace;
            }
        }
        #endregion logging functions
        #endregion logging functions

        public static string FullLoggerPath
        {
            get { return MessageLogger._fullLoggerPath; }
            // Flush uses this as its fallback file name; the setter ignores null or a path whose
            // folder is missing.
            set 
            {
                try
                {
                    if (value != null && new DirectoryInfo(Path.GetDirectoryName(value)).Exists)
                    {
                        MessageLogger._fullLoggerPath = value;
                    }
                }
                catch
                { }
            }
        }

        static MessageLogger _instance = null;
    }
}
