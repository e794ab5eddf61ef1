/*
 * Appends level-tagged, time-stamped lines to a log file, through a shared static instance that
 * Establish or EstablishNew replace, and EstablishNew deletes the old file first. Paths are
 * accepted only when their directory exists; otherwise the default path is used or the previous
 * value is kept. Every AddLog overload and the user helpers end in AddLogText, which queues the
 * entry and then flushes the whole queue if it gets the write lock within 20 ms. Exceptions from
 * paths, deletion and file writes are swallowed.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Threading;
namespace StartProductSetup
{
    public class MessageLogger : IDisposable
    {
		/// <summary>
		/// Fallback path for Establish, EstablishNew and the parameterless RemoveLoggerText when
		/// the given path is unusable.
		/// </summary>
		public static string DefaultPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "_GlobalSetupManagerLogger.txt");
		/// <summary>
		/// Path used by the parameterless constructor, and so by Instance when nothing has been
		/// established.
		/// </summary>
		private static string _fullLoggerPath = DefaultPath;
		private bool _details = false;
		private static MessageLogger _instance = null;
        public MessageLogger() : this(FullLoggerPath)
		{
        }
        bool _doLog = true;
        bool _debugMode = true;
        string loggerFileName = "";
        /// <summary>
        /// Entries waiting to be written; whichever call next gets the semaphore writes them all.
        /// </summary>
        List<string> cache = new List<string>();
        /// <summary>
        /// Taken with Monitor.TryEnter so only one thread writes the file at a time.
        /// </summary>
        object semaphore = new object();

        public MessageLogger(string FullLogFilePath)
        {
            // Goes through the setter, so if the directory is missing loggerFileName stays "" and
            // queued entries are later dropped without being written.
            LoggerFileName = FullLogFilePath;
        }
        public static void RemoveLoggerText()
        {
			RemoveLoggerText(DefaultPath);
        }
        public bool DoLog
        {
            get
            {
                return _doLog;
            }
            set
            {
                _doLog = value;
            }
        }
        public bool DebugMode
        {
            get
            {
                return _debugMode;
            }
            set
            {
                _debugMode = value;
            }
        }
        public bool Details
        {
            get
            {
                return _details;
            }
            set
            {
                _details = value;
            }
        }
        public static MessageLogger Establish()
		{
			return Establish(DefaultPath);
		}
		public static MessageLogger EstablishNew()
		{
			return EstablishNew(DefaultPath);
		}
		public static MessageLogger Establish(string path)
		{
			try
			{ 
				// Any exception while checking the directory, such as invalid path characters,
				// also falls back to DefaultPath via the catch.
				if ((path == null) || (path == "") || (!new DirectoryInfo(Path.GetDirectoryName(path)).Exists))
				{ 
					path = DefaultPath; 
				}
			}
			catch
			{ 
				path = DefaultPath; 
			}
			Instance = new MessageLogger(path);
			return Instance;
		}//Establish
		public static MessageLogger EstablishNew(string path)
		{
			try
			{ 
				if ((path == null) || (path == "") || (!new DirectoryInfo(Path.GetDirectoryName(path)).Exists))
				{ 
					path = DefaultPath; 
				}
			}
			catch
			{ 
				path = DefaultPath; 
			}
			// Deleting the file before creating the logger makes the new log start empty.
			RemoveLoggerText(path);
			MessageLogger result = new MessageLogger(path);
			Instance = result;
			return result;
		}//Establish New
        /// <summary>
        /// Returns quietly on null or empty, and deletion errors are ignored.
        /// </summary>
        public static void RemoveLoggerText(string path)
        {
            try
            {
                if ((path == null) || (path == ""))
                {
                    return;
                }
                FileInfo fi = new FileInfo(path);
                if (fi.Exists)
                {
                    fi.Delete();
                }
            }
            catch { }
        }
        public void Dispose()
        {
            this.Dispose(true);
        }
        protected virtual void Dispose(bool all)
        { 
        }
        public static string FullLoggerPath
		{
			get
			{
				return _fullLoggerPath;
			}
			set
			{
				try
				{ 
					// If the value is rejected or checking it throws, the previous path is kept.
					if ((value != null) && (new DirectoryInfo(Path.GetDirectoryName(value)).Exists))
					{ 
						_fullLoggerPath = value; 
					}
				}
				catch
				{ 
				}
			}
		}
		public static MessageLogger Instance
		{
			get
			{
				// Created lazily with FullLoggerPath if no Establish call has set an instance.
				if(_instance == null)
				{
					_instance = new MessageLogger();
				}
				return _instance;
			}
			set
			{
				_instance = value;
			}
		}
        public string LoggerFileName
        {
            get
            {
                return loggerFileName;
            }
            set
            {
                try
                {
					if ((value != null) && (value != ""))
					{
						if (new DirectoryInfo(Path.GetDirectoryName(value)).Exists)
						{ 
							loggerFileName = value; 
						}
					 }
                }
                catch { }
            }
        }
        void AddLogText(LogLevel level, string text)
        {
			// Debug entries are dropped before DoLog is checked, so DebugMode alone can filter
			// them.
			if (level == LogLevel.Debug)
			{
				if (!DebugMode)
				{
					return;
				}
			}
            try
            {
                if(string.IsNullOrEmpty(text))
                {
                    return;
                }
                if (DoLog)
                {
                    if (level == LogLevel.Error)
                    {
                        System.Console.Beep();
                    }
                    // Guards the list against concurrent Add, ToArray and Clear calls from other
                    // threads.
                    lock (cache)
                    {
                        cache.Add(level + " -- " + text);
                    }

                    // If another thread has held the lock for over 20 ms, this entry stays in
                    // cache. For example, A and B both log while C is writing; whichever later
                    // call gets the lock writes both lines.
                    if (Monitor.TryEnter(semaphore, 20))
                    {
                        try
                        {
                            string[] local;
                            lock (cache)
                            {
                                // Copying and clearing under the cache lock means entries added
                                // during the file write are neither lost nor written twice.
                                local = cache.ToArray();

                                cache.Clear();
                            }
                            // With no valid file name the copied entries are discarded, since
                            // cache was already cleared.
                            if (!string.IsNullOrEmpty(LoggerFileName))
                            {
                                // Opens in append mode; ASCII encoding turns non-ASCII characters
                                // into '?'.
                                using (StreamWriter s = new StreamWriter(LoggerFileName, true, Encoding.ASCII))
                                {
                                    foreach (string add in local)
                                    {
                                        // Each line takes the time of the call that writes it and
                                        // the level it was logged with, e.g. "14:03:07  -- Error -- disk full".
                                        string line = string.Format("{0}  -- {1}", DateTime.Now.ToString("HH:mm:ss"), add);
                                        s.WriteLine(line);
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
			catch
			{ 
			}
        }
        public void AddLog(string logEntry)
        {
            AddLog(LogLevel.Log, logEntry);
        }
        public void AddLog(LogLevel level, string logEntry)
        {
                       this.AddLogText(level, logEntry);
        }

        public void AddUserInfo(string info)
        {
			// Info entries are logged only while Details is true.
			if (Details)
			{
				AddLog(LogLevel.Info, info);
			}
        }

        public void AddUserAsk(string question)
        {
            AddLog(LogLevel.UserAsk, question);
        }
        public void AddUserAnswer(object answer)
        {
            // A null answer throws NullReferenceException here, before AddLogText's catch can
            // absorb it.
            AddLog(LogLevel.UserAnswer, answer.ToString());
        }
        public void AddLog(Exception ex)
        {
            AddLog(LogLevel.Error, ex);
        }
        public void AddLog(LogLevel level, Exception ex)
        {
            // DebugMode decides whether the inner-exception chain and stack trace are included.
            AddLog(level, GetExceptionText(ex, DebugMode));
        }
        public void AddLog(string info, LogLevel level, Exception ex)
        {
            // The caller's text comes first, then a colon and a line break before the exception
            // text.
            AddLog(level, info + ":\r\n" + GetExceptionText(ex, DebugMode));
        }
        public static string GetExceptionText(Exception ex, bool showDetails)
        {
            try
            {
                string result = ex.Message;
                // For an outer "A" wrapping "B", this yields "A\r\n ---> B" followed by
                // "\r\nStack:\r\n" and the outer stack trace.
                if (showDetails)
                {
                    Exception e = ex.InnerException;
                    while (e != null)
                    {
                        result = result + "\r\n ---> ";
                        result = result + e.Message;
                        e = e.InnerException;
                    }
                }

                if (showDetails)
                {
                    result = result + "\r\nStack:\r\n" + ex.StackTrace;
                }
                return result;
            }
            catch(Exception ex2)
            {
                // Reached if reading the exception fails, for example when ex is null; the text
                // then describes that failure instead.
                return ex2.Message + "Stack:\r\n" + ex2.StackTrace;
            }
        }
    }//MessageLogger
}
