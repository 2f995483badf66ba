/*
 * Writes timestamped messages and formatted exceptions to one append-only log file per day,
 * optionally per application in its own subfolder, and reads those files back as dates, parsed
 * entries or raw bytes. File paths come from ReadLog_Filepath, and ReadLog_Days builds the same
 * folder itself, so the writer and the readers agree on names. ToMessage starts each exception
 * with a marker that ReadLog_Details later uses to flag an entry as an exception. The root folder
 * is BaseDirectory when set, otherwise the application domain's base directory.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO;
using System;

namespace dev.core.utils
{
    public static class LogManager
    {
        /// <summary>
        /// Null falls back to the AppDomain base directory on each call, so setting it later
        /// redirects both writing and reading.
        /// </summary>
        public static string BaseDirectory { get; set; }

        #region Logging
        public static void Log(string message)
        {
            Log(message, null);
        }
        public static void Log(string message, string app)
        {
            // Read once so every retry writes the same timestamp into the same day's file, even
            // across midnight.
            DateTime t = DateTime.Now;
            // Up to three attempts; any exception, such as the file being locked by another
            // writer, waits two seconds, even after the last attempt, and the message is then
            // dropped without telling the caller.
            for (int i = 1; i <= 3; i++)
            {
                try
                {
                    string log_directory;
                    string log_filepath = ReadLog_Filepath(t, app, out log_directory);
                    if (!Directory.Exists(log_directory))
                    {
                        Directory.CreateDirectory(log_directory);
                    }
                    using (StreamWriter sw = File.AppendText(log_filepath))
                    {
                        // The timestamp is 23 characters, so with the separator the header is
                        // exactly the 24 characters that ReadLog_Details cuts off; this format
                        // must stay in step with that parser.
                        string logLine = string.Format("{0}¦ {1}", t.ToString("yyyy-MM-dd HH:mm:ss.fff"), message);
                        sw.WriteLine(logLine);
                    }
                }
                catch (Exception)
                {
                    Thread.Sleep(2000);
                    if (i == 3)
                        break;
                    continue;
                }
                break;
            }
        }
        public static void Log(Exception ex)
        {
            Log(ex, null);
        }
        public static void Log(Exception ex, string app)
        {
            Log(ex, false, app);
        }
        public static void Log(Exception ex, bool showStackTrace)
        {
            Log(ex, showStackTrace, null);
        }
        public static void Log(Exception ex, bool showStackTrace, string app)
        {
            Log(ToMessage(ex, showStackTrace), app);
        }
        #endregion

        #region Read Logs
        public static DateTime[] ReadLog_Days()
        {
            return ReadLog_Days(null);
        }
        public static DateTime[] ReadLog_Days(string app)
        {
            var current = System.AppDomain.CurrentDomain.BaseDirectory;
            // Same folder rule as ReadLog_Filepath: logs under the base folder, plus an app
            // subfolder when app is given.
            string log_directory = Path.Combine(BaseDirectory ?? current, "logs");
            if (!string.IsNullOrEmpty(app))
            {
                log_directory = Path.Combine(log_directory, app);
            }
            if (Directory.Exists(log_directory))
            {
                List<DateTime> ls = new List<DateTime>();
                var fnames = Directory.EnumerateFiles(log_directory, "*.log")
                    .Select(p => Path.GetFileNameWithoutExtension(p));
                foreach (var fname in fnames)
                {
                    // With no app, every .log file in the root logs folder counts; with an app,
                    // only names that start with the app and a dot, as ReadLog_Filepath writes
                    // them.
                    if (app == null || (app != null && fname.StartsWith(app + ".")))
                    {
                        try
                        {
                            // The last eight characters of the name are read as yyyyMMdd; names
                            // that do not parse, such as app.notes, are skipped.
                            ls.Add(DateTime.ParseExact(fname.Substring(fname.Length - 8), "yyyyMMdd", null));
                        }
                        catch { }
                    }
                }
                return ls.ToArray();
            }
            return new DateTime[0];
        }
        /// <summary>
        /// LogItemIndex is the entry's zero-based position in the day's file; IsException marks
        /// messages written with the exception marker.
        /// </summary>
        public class LogDetails
        {
            public DateTime LogTimestamp { get; set; }
            public long LogItemIndex { get; set; }
            public bool IsException { get; set; }
            public string Message { get; set; }
        }
        public static LogDetails[] ReadLog_Details(DateTime day)
        {
            return ReadLog_Details(day, null);
        }
        public static LogDetails[] ReadLog_Details(DateTime day, string app)
        {
            string log_directory;
            // Returns null when the day's file does not exist, while ReadLog_Days returns an empty
            // array for a missing folder.
            string log_filepath = ReadLog_Filepath(day, app, out log_directory);
            if (File.Exists(log_filepath))
            {
                List<LogDetails> logs = new List<LogDetails>(); int idx = 0;
                using (var fs = new FileStream(log_filepath, FileMode.Open, FileAccess.Read))
                using (var bs = new BufferedStream(fs))
                using (var ts = new StreamReader(bs))
                {
                    string line;
                    LogDetails current = null;
                    while ((line = ts.ReadLine()) != null)
                    {
                        // A line starts a new entry only if its first 24 characters end with the
                        // separator; other lines, such as multi-line message text, are appended to
                        // the current entry, and lines before the first entry are ignored.
                        string start = line.Substring(0, Math.Min(line.Length, 24));
                        if (start.EndsWith("¦"))
                        {
                            if (current != null)
                            {
                                logs.Add(current);
                            }
                            current = new LogDetails();
                            current.LogItemIndex = idx++;
                            // A header-like line that does not fit this exact format makes
                            // ParseExact throw and fails the whole read.
                            current.LogTimestamp = DateTime.ParseExact(start, "yyyy-MM-dd HH:mm:ss.fff¦", null);
                            current.Message = line.Substring(24).Trim();
                            // The 12-character marker is stripped and recorded as IsException. For
                            // an aggregate, ' Exception: [0] msg' leaves '[0] msg', and the
                            // markers of the later inner exceptions sit on continuation lines, so
                            // they stay inside this one entry.
                            if (current.Message.StartsWith("» Exception:"))
                            {
                                current.IsException = true;
                                current.Message = current.Message.Substring(12).Trim();
                            }
                        }
                        else if (current != null)
                        {
                            current.Message += Environment.NewLine;
                            current.Message += line.Trim();
                        }
                    }
                    if (current != null)
                    {
                        logs.Add(current);
                    }
                }
                return logs.ToArray();
            }
            return null;
        }

        public static byte[] ReadLog(DateTime day)
        {
            return ReadLog(day, null);
        }
        public static byte[] ReadLog(DateTime day, string app)
        {
            string log_directory;
            string log_filepath = ReadLog_Filepath(day, app, out log_directory);
            if (File.Exists(log_filepath))
            {
                return File.ReadAllBytes(log_filepath);
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Builds logs/yyyyMMdd.log under the base folder, or logs/app/app.yyyyMMdd.log when app is
        /// non-empty; it also returns the folder so the writer can create it first.
        /// </summary>
        private static string ReadLog_Filepath(DateTime day, string app, out string log_directory)
        {
            var current = System.AppDomain.CurrentDomain.BaseDirectory;
            log_directory = Path.Combine(BaseDirectory ?? current, "logs");
            if (!string.IsNullOrEmpty(app))
            {
                log_directory = Path.Combine(log_directory, app);
            }
            string log_filepath = Path.Combine(log_directory, (!string.IsNullOrEmpty(app) ? app + "." : "") + day.ToString("yyyyMMdd") + ".log");
            return log_filepath;
        }

        #region To Message String
        public static string ToMessage(this Exception ex)
        {
            return ToMessage(ex, false);
        }
        /// <summary>
        /// With showStackTrace, adds lines for the type, the inner message and the stack trace
        /// after each marker line.
        /// </summary>
        public static string ToMessage(this Exception ex, bool showStackTrace)
        {
            List<Exception> exs = new List<Exception>();
            // Only an exact AggregateException is split, and only into its direct inner
            // exceptions; subclasses and nested aggregates are each printed as one exception.
            if (ex.GetType() == typeof(AggregateException))
            {
                exs.AddRange(((AggregateException)ex).InnerExceptions);
            }
            else
            {
                exs.Add(ex);
            }

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < exs.Count; i++)
            {
                var iEx = exs[i];

                var Message = iEx.Message;
                var InnerMessage = iEx.InnerException != null ? iEx.InnerException.Message : null;
                var StackTrace = iEx.StackTrace;

                // For a WCF fault carrying ExceptionDetail, the message, inner message and stack
                // trace come from the fault's detail instead of the local exception.
                if (iEx.GetType() == typeof(System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail>))
                {
                    var faex = (System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail>)iEx;
                    var exceptionDetail = faex.Detail;
                    Message = exceptionDetail.Message;
                    InnerMessage = exceptionDetail.InnerException != null ? exceptionDetail.InnerException.Message : null;
                    StackTrace = exceptionDetail.StackTrace;
                }

                // A fixed SoapException text at the start of the message is cut off, so only the
                // text after it remains.
                string _PREFIX = "System.Web.Services.Protocols.SoapException: Impossibile elaborare la richiesta. ---> ";
                if (Message != null && Message.StartsWith(_PREFIX))
                {
                    Message = Message.Substring(_PREFIX.Length);
                }

                // Counters appear only when an aggregate holds more than one exception, e.g. '
                // [1]' for the second.
                string counter = (exs.Count > 1 ? " [" + i.ToString() + "]" : "");

                sb.AppendFormat((i > 0 ? Environment.NewLine : "") + "» Exception:{0} {1}", counter, Message);
                if (showStackTrace)
                {
                    sb.Append(Environment.NewLine);
                    sb.AppendFormat("ExceptionType{0}: {1}", counter, iEx.GetType().ToString());
                    if (InnerMessage != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.AppendFormat("InnerException{0}: {1}", counter, InnerMessage);
                    }
                    if (StackTrace != null)
                    {
                        sb.Append(Environment.NewLine);
                        // Line breaks become spaces, so the stack trace stays on one log line.
                        sb.AppendFormat("StackTrace{0}: {1}", counter, StackTrace.Replace("\r\n", " ").Replace("\n", " ").Trim());
                    }
                }
            }
            return sb.ToString();
        }
        #endregion
    }
}
